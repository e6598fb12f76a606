using System.Collections.Generic;

namespace GartaZa
{
    /// <summary>
    /// What data.xml holds: the user's profiles (without the standard profile) and the index of
    /// the profile last used, counted with the standard profile at 0.
    /// </summary>
    public class SavedData
    {
        public List<ProfileData> savedList = new List<ProfileData>();
        public int lastProfileUsed = 0;
    }
}
