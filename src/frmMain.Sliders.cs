/*
 * Holds part of the main form: a warning popup, three trackbar scroll handlers and disposal. Each
 * handler shows the trackbar's current value as its tooltip and stores that value unchanged in the
 * matching property of currentPD. Dispose releases the form's component container before the base
 * form cleans up.
 */
using System;
using System.Windows.Forms;

using GartaZa.LanguageResources;

namespace GartaZa
{
    /// <summary>
    /// Main form for Ixrimex
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region init/deinit functions

        private void showLastLeftClickPopup()
        {
            // The same resource string is used for both the message text and the caption.
            MessageBox.Show(Strings.removeAllLeftclicks, Strings.removeAllLeftclicks,
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        #endregion

        #region controls event handling methods

        private void trbSoftkeysize_Scroll(object sender, System.EventArgs e)
        {
            // The tooltip is reset on every scroll so hovering shows the current number.
            toolTip.SetToolTip(trbSoftkeysize, trbSoftkeysize.Value.ToString());
            currentPD.SoftkeySize = trbSoftkeysize.Value;
        }

        private void trbAcceleration_Scroll(object sender, System.EventArgs e)
        {
            toolTip.SetToolTip(trbAcceleration, trbAcceleration.Value.ToString());
            currentPD.Acceleration = trbAcceleration.Value;
        }

        private void trbSlowmodespeed_Scroll(object sender, System.EventArgs e)
        {
            toolTip.SetToolTip(trbSlowmodespeed, trbSlowmodespeed.Value.ToString());
            currentPD.SlowmodeFactor = trbSlowmodespeed.Value;
        }

        #endregion

        #region Misc methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Skips disposal when no component container exists.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always gets its own cleanup.
            base.Dispose(disposing);
        }

        #endregion
    }
}
