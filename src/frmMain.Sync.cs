using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GartaZa {
    public partial class frmMain {
        private void btnSync_Click(object sender, System.EventArgs e) {
            btnSync.Enabled = false;
            // Elapsed of a System.Timers.Timer runs on a thread-pool thread, not the UI thread. A
            // new timer is created on every click.
            syncTimer = new System.Timers.Timer();
            syncTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnMessageSent);
            syncTimer.Interval = 3000;
            syncTimer.Enabled = true;
            // connectionTimer stays off while the reports are written. It is turned back on only
            // after the finish report at the end of the non-empty branch.
            connectionTimer.Enabled = false;
            btnSync.BackColor = Color.FromArgb(255, 200, 200, 200);
            Thread thread = new Thread(() => {
                Thread.CurrentThread.IsBackground = true;
                // Nothing is sent when _copyList is empty, and connectionTimer then stays
                // disabled.
                if (_copyList.Count > 0) {
                    ProfileData pd = currentPD;
                    // Every report is 8 bytes, with the report id in byte 0 and the command in
                    // byte 1. Byte 2 holds the report length, 8, only in the button, softkey,
                    // finish and device id reports. In the other reports byte 2 is payload.
                    byte[] data = new byte[8];
                    data[0] = Configuration.Instance.report_id;
                    data[1] = Configuration.Instance.cmd_config_buttons;
                    data[2] = (byte)data.Length;
                    data[3] = pd.LeftClick;
                    data[4] = pd.RightClick;
                    data[5] = pd.ScrollDown;
                    data[6] = pd.ScrollUp;
                    data[7] = 0;
                    usbHandler.Write(data);
                    //set mouse button and scrolling buttons on/off
                    byte[] dataMDisable = new byte[8];
                    dataMDisable[0] = Configuration.Instance.report_id;
                    dataMDisable[1] = Configuration.Instance.cmd_config_buttons_disable;
                    dataMDisable[2] = (byte)dataMDisable.Length;
                    dataMDisable[3] = (byte)pd.MouseButtons[0];
                    dataMDisable[4] = (byte)pd.MouseButtons[1];
                    // Byte 5 takes MouseButtons[3] and byte 6 takes MouseButtons[2]. This lines
                    // each on/off flag up with the command report above, where byte 5 is
                    // ScrollDown and byte 6 is ScrollUp. checkForLeftClicks also pairs index 2
                    // with ScrollUp and index 3 with ScrollDown.
                    dataMDisable[5] = (byte)pd.MouseButtons[3];
                    dataMDisable[6] = (byte)pd.MouseButtons[2];
                    dataMDisable[7] = 0;
                    usbHandler.Write(dataMDisable);
                    //set softkeys
                    byte[] dataS = new byte[8];
                    dataS[0] = Configuration.Instance.report_id;
                    dataS[1] = Configuration.Instance.cmd_config_softkeys;
                    dataS[2] = (byte)dataS.Length;
                    dataS[3] = pd.Softkey1;
                    dataS[4] = pd.Softkey2;
                    // Softkey4 comes before Softkey3 here, and the on/off report below uses the
                    // same order with Softkeys[3] before Softkeys[2]. The two reports must keep
                    // matching positions.
                    dataS[5] = pd.Softkey4;
                    dataS[6] = pd.Softkey3;
                    dataS[7] = 0;
                    usbHandler.Write(dataS);
                    //set Softkeys on/off
                    byte[] dataSDisable = new byte[8];
                    dataSDisable[0] = Configuration.Instance.report_id;
                    dataSDisable[1] = Configuration.Instance.cmd_config_softkeys_disable;
                    dataSDisable[2] = (byte)dataSDisable.Length;
                    dataSDisable[3] = (byte)pd.Softkeys[0];
                    dataSDisable[4] = (byte)pd.Softkeys[1];
                    dataSDisable[5] = (byte)pd.Softkeys[3];
                    dataSDisable[6] = (byte)pd.Softkeys[2];
                    dataSDisable[7] = 0;
                    usbHandler.Write(dataSDisable);
                    //set gestures on/off
                    byte[] dataGDisable = new byte[8];
                    dataGDisable[0] = Configuration.Instance.report_id;
                    dataGDisable[1] = Configuration.Instance.cmd_config_gestures_disable;
                    // The gesture report has no length byte. Its six flags fill bytes 2 to 7 in
                    // index order 0 to 5.
                    dataGDisable[2] = (byte)pd.Gestures[0];
                    dataGDisable[3] = (byte)pd.Gestures[1];
                    dataGDisable[4] = (byte)pd.Gestures[2];
                    dataGDisable[5] = (byte)pd.Gestures[3];
                    dataGDisable[6] = (byte)pd.Gestures[4];
                    dataGDisable[7] = (byte)pd.Gestures[5];
                    usbHandler.Write(dataGDisable);
                    //set texts
                    if (pd.Text1Keys.Count != 0) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 0;
                        // The init report holds the slot in byte 2 and the character count in
                        // bytes 3 and 4, high byte first. The count is Text1Keys.Count / 2 because
                        // every character adds a modifier and a code. For example, 10 characters
                        // give 20 bytes and go out as 0x00, 0x0A. A count of 65536 or more makes
                        // Convert.ToByte throw OverflowException.
                        dataTextinit[3] = Convert.ToByte((pd.Text1Keys.Count / 2) >> 8);
                        dataTextinit[4] = Convert.ToByte(((pd.Text1Keys.Count / 2) & 0xFF));
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        // Each continued report carries six key bytes, which is three characters
                        // as modifier and code pairs, so the count rounds up. For example, 20
                        // bytes give (20 + 5) / 6 = 4 reports carrying 6, 6, 6 and 2 bytes.
                        int numOfMessages = (pd.Text1Keys.Count + 5) / 6;
                        int messageLength = 6;
                        if (numOfMessages < 1) {
                            numOfMessages = 1;
                            messageLength = pd.Text1Keys.Count;
                        }
                        for (int i = 0; i < numOfMessages; i++) {
                            byte[] dataTextcont = new byte[8];
                            dataTextcont[0] = Configuration.Instance.report_id;
                            dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                            for (int j = 0; j < messageLength; j++) {
                                try {
                                    // The byte offset is j + i * 6. Reading past the end of the
                                    // list throws ArgumentOutOfRangeException, which is caught.
                                    // The fresh array keeps those trailing slots at 0. With 20
                                    // bytes, the fourth report reads offsets 18 and 19, and
                                    // offsets 20 to 23 throw.
                                    dataTextcont[j + 2] = pd.Text1Keys[j + (i * 6)];
                                } catch (ArgumentOutOfRangeException) {
                                    Console.WriteLine("Message ended");
                                }
                            }
                            usbHandler.Write(dataTextcont);
                        }
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (pd.Text2Keys.Count != 0) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 1;
                        dataTextinit[3] = Convert.ToByte((pd.Text2Keys.Count / 2) >> 8);
                        dataTextinit[4] = Convert.ToByte(((pd.Text2Keys.Count / 2) & 0xFF));
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        int numOfMessages = (pd.Text2Keys.Count + 5) / 6;
                        int messageLength = 6;
                        if (numOfMessages < 1) {
                            numOfMessages = 1;
                            messageLength = pd.Text2Keys.Count;
                        }
                        for (int i = 0; i < numOfMessages; i++) {
                            byte[] dataTextcont = new byte[8];
                            dataTextcont[0] = Configuration.Instance.report_id;
                            dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                            for (int j = 0; j < messageLength; j++) {
                                try {
                                    dataTextcont[j + 2] = pd.Text2Keys[j + (i * 6)];
                                } catch (ArgumentOutOfRangeException) {
                                    Console.WriteLine("Message ended");
                                }
                            }
                            usbHandler.Write(dataTextcont);
                        }
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (pd.Text3Keys.Count != 0) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 2;
                        dataTextinit[3] = Convert.ToByte((pd.Text3Keys.Count / 2) >> 8);
                        dataTextinit[4] = Convert.ToByte(((pd.Text3Keys.Count / 2) & 0xFF));
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        int numOfMessages = (pd.Text3Keys.Count + 5) / 6;
                        int messageLength = 6;
                        if (numOfMessages < 1) {
                            numOfMessages = 1;
                            messageLength = pd.Text3Keys.Count;
                        }
                        for (int i = 0; i < numOfMessages; i++) {
                            byte[] dataTextcont = new byte[8];
                            dataTextcont[0] = Configuration.Instance.report_id;
                            dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                            for (int j = 0; j < messageLength; j++) {
                                try {
                                    dataTextcont[j + 2] = pd.Text3Keys[j + (i * 6)];
                                } catch (ArgumentOutOfRangeException) {
                                    Console.WriteLine("Message ended");
                                }
                            }
                            usbHandler.Write(dataTextcont);
                        }
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }

                    // An empty KeyCombination string skips its block. Key combinations 1 to 8 use
                    // slots 3 to 10, and each sends exactly one modifier and key pair, so the
                    // count is 1.
                    if (!pd.KeyCombination1.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 3; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier1;
                        dataTextcont[3] = currentPD.KeyCombinationKey1;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination2.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 4; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier2;
                        dataTextcont[3] = currentPD.KeyCombinationKey2;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination3.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 5; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier3;
                        dataTextcont[3] = currentPD.KeyCombinationKey3;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination4.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 6; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier4;
                        dataTextcont[3] = currentPD.KeyCombinationKey4;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination5.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 7; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier5;
                        dataTextcont[3] = currentPD.KeyCombinationKey5;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination6.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 8; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier6;
                        dataTextcont[3] = currentPD.KeyCombinationKey6;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination7.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 9; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier7;
                        dataTextcont[3] = currentPD.KeyCombinationKey7;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }
                    if (!pd.KeyCombination8.Equals("")) {
                        byte[] dataTextinit = new byte[8];
                        dataTextinit[0] = Configuration.Instance.report_id;
                        dataTextinit[1] = Configuration.Instance.cmd_config_text_init;
                        dataTextinit[2] = 10; //keycombination
                        dataTextinit[3] = 0; //size is 1
                        dataTextinit[4] = 1;
                        dataTextinit[5] = 0;
                        dataTextinit[6] = 0;
                        dataTextinit[7] = 0;
                        usbHandler.Write(dataTextinit);
                        byte[] dataTextcont = new byte[8];
                        dataTextcont[0] = Configuration.Instance.report_id;
                        dataTextcont[1] = Configuration.Instance.cmd_config_text_continued;
                        dataTextcont[2] = currentPD.KeyCombinationModifier8;
                        dataTextcont[3] = currentPD.KeyCombinationKey8;
                        dataTextcont[4] = 0;
                        dataTextcont[5] = 0;
                        dataTextcont[6] = 0;
                        dataTextcont[7] = 0;
                        usbHandler.Write(dataTextcont);
                        byte[] dataTextend = new byte[8];
                        dataTextend[0] = Configuration.Instance.report_id;
                        dataTextend[1] = Configuration.Instance.cmd_config_text_end;
                        dataTextend[2] = 0;
                        dataTextend[3] = 0;
                        dataTextend[4] = 0;
                        dataTextend[5] = 0;
                        dataTextend[6] = 0;
                        dataTextend[7] = 0;
                        usbHandler.Write(dataTextend);
                    }

                    //set softkeysize
                    byte[] d = new byte[8];
                    d[0] = Configuration.Instance.report_id;
                    d[1] = Configuration.Instance.cmd_config_softkey_size;
                    // The softkey size fills all six payload bytes. A value outside 0 to 255 makes
                    // Convert.ToByte throw OverflowException.
                    d[2] = Convert.ToByte(currentPD.SoftkeySize);
                    d[3] = Convert.ToByte(currentPD.SoftkeySize);
                    d[4] = Convert.ToByte(currentPD.SoftkeySize);
                    d[5] = Convert.ToByte(currentPD.SoftkeySize);
                    d[6] = Convert.ToByte(currentPD.SoftkeySize);
                    d[7] = Convert.ToByte(currentPD.SoftkeySize);
                    usbHandler.Write(d);
                    //set pointer sensitivity
                    d[1] = Configuration.Instance.cmd_config_pointer_sensitivity;
                    // Sensitivity's high byte is not masked, so a value above 65535 throws in
                    // Convert.ToByte. Acceleration and SpeedSlope are cut to their low 16 bits
                    // instead.
                    d[2] = Convert.ToByte((currentPD.Sensitivity >> 8));
                    d[3] = Convert.ToByte(((currentPD.Sensitivity) & 0xFF));
                    d[4] = Convert.ToByte(((currentPD.Acceleration >> 8) & 0xFF));
                    d[5] = Convert.ToByte(((currentPD.Acceleration) & 0xFF));
                    d[6] = Convert.ToByte(((currentPD.SpeedSlope >> 8) & 0xFF));
                    d[7] = Convert.ToByte(((currentPD.SpeedSlope) & 0xFF));
                    usbHandler.Write(d);
                    //scrolling velocity and direction
                    currentPD.ScrollFinalVelocity = currentPD.ScrollVelocity;
                    d[1] = Configuration.Instance.cmd_config_set_scroll;
                    if (currentPD.InvertScroll == 1) {
                        // Inversion stores the velocity as its two's-complement byte. A velocity
                        // of 5 becomes -5 & 0xFF = 251 (0xFB), and 0 stays 0. The result is
                        // written back to the profile as ScrollFinalVelocity.
                        currentPD.ScrollFinalVelocity = (currentPD.ScrollVelocity * (-1)) & 0xFF;
                    }
                    // An uninverted velocity above 255 makes Convert.ToByte throw
                    // OverflowException, because only the inverted path is masked.
                    d[2] = Convert.ToByte(currentPD.ScrollFinalVelocity);
                    // VerticalScroll is 0 for off, 1 for left and 2 for right, as set by
                    // rbtsClicked. Byte 4 is always 1.
                    d[3] = Convert.ToByte(currentPD.VerticalScroll);
                    d[4] = 1;
                    d[5] = 0;
                    d[6] = 0;
                    d[7] = 0;
                    usbHandler.Write(d);
                    //modify led display timer
                    d[1] = Configuration.Instance.cmd_config_set_led_setting;
                    // BackLightTimer goes out as the raw slider value, high byte first. The high
                    // byte is unmasked, so a value above 65535 throws.
                    d[2] = Convert.ToByte(currentPD.BackLightTimer >> 8);
                    d[3] = Convert.ToByte((currentPD.BackLightTimer & 0xFF));
                    d[4] = Convert.ToByte((currentPD.BackLightIntensity));
                    d[5] = 0;
                    d[6] = 0;
                    d[7] = 0;
                    usbHandler.Write(d);
                    //set hysteresis
                    d[1] = Configuration.Instance.cmd_config_set_hysteres;
                    d[2] = Convert.ToByte(((currentPD.Hysteres1 >> 8) & 0xFF));
                    d[3] = Convert.ToByte(((currentPD.Hysteres1) & 0xFF));
                    d[4] = Convert.ToByte(((currentPD.Hysteres2 >> 8) & 0xFF));
                    d[5] = Convert.ToByte(((currentPD.Hysteres2) & 0xFF));
                    d[6] = Convert.ToByte(((currentPD.Hysteres3 >> 8) & 0xFF));
                    d[7] = Convert.ToByte(((currentPD.Hysteres3) & 0xFF));
                    usbHandler.Write(d);
                    //set timers
                    d[1] = Configuration.Instance.cmd_config_set_timers;
                    d[2] = Convert.ToByte(((currentPD.TapTimer >> 8) & 0xFF));
                    d[3] = Convert.ToByte(((currentPD.TapTimer) & 0xFF));
                    d[4] = Convert.ToByte(((currentPD.DoubleTapTimer >> 8) & 0xFF));
                    d[5] = Convert.ToByte(((currentPD.DoubleTapTimer) & 0xFF));
                    // Bytes 6 and 7 carry TapTimer again, the same value as bytes 2 and 3.
                    d[6] = Convert.ToByte(((currentPD.TapTimer >> 8) & 0xFF));
                    d[7] = Convert.ToByte(((currentPD.TapTimer) & 0xFF));
                    usbHandler.Write(d);
                    //set left-handed and horizontal scroll
                    d[1] = Configuration.Instance.cmd_config_set_misc;
                    // Byte 2 is the left-handed flag (0 or 1) and byte 7 is the horizontal scroll
                    // flag. Hysteres4 sits in bytes 5 and 6, high byte first.
                    d[2] = Convert.ToByte(currentPD.LeftHanded);
                    d[3] = 0;
                    d[4] = Convert.ToByte(currentPD.SlowmodeFactor);
                    d[5] = Convert.ToByte(((currentPD.Hysteres4 >> 8) & 0xFF));
                    d[6] = Convert.ToByte(((currentPD.Hysteres4) & 0xFF));
                    d[7] = Convert.ToByte(currentPD.HorizontalScroll);
                    usbHandler.Write(d);
                    //finish setting and restart device
                    byte[] de = new byte[8];
                    de[0] = Configuration.Instance.report_id;
                    de[1] = Configuration.Instance.cmd_finish;
                    de[2] = (byte)de.Length;
                    usbHandler.Write(de);
                    // This runs on the worker thread, after the last write.
                    connectionTimer.Enabled = true;
                }
            });
            thread.Start();
        }


        private void trbBacklightTimer_Scroll(object sender, System.EventArgs e) {
            // The tooltip shows the value in tenths, so 25 shows as 2.5 in the current culture's
            // format. The profile keeps the raw value 25.
            float t = trbBacklightTimer.Value / 10f;
            toolTip.SetToolTip(trbBacklightTimer, t.ToString());
            currentPD.BackLightTimer = trbBacklightTimer.Value;
        }

        private void trbBackLightIntensity_Scroll(object sender, System.EventArgs e) {
            toolTip.SetToolTip(trbBackLightIntensity, trbBackLightIntensity.Value.ToString());
            currentPD.BackLightIntensity = trbBackLightIntensity.Value;
        }

        private void cboTexts_SelectedIndexChanged(object sender, System.EventArgs e) {
            int index = ((ComboBox)sender).SelectedIndex;
            //show text dialog
            frmEnterText ed = new frmEnterText();
            ed.setUITexts(LanguageResources.Strings.text, LanguageResources.Strings.ok, LanguageResources.Strings.cancel);
            ed.LongText = true;
            if (index == 0) {
                // Atext holds the text as entered, and the dialog is prefilled from it. Text holds
                // the normalized copy.
                ed.setTextInput(currentPD.Atext1);
                Console.WriteLine(currentPD.Atext1);
            }
            else if (index == 1) {
                ed.setTextInput(currentPD.Atext2);
            }
            else if (index == 2) {
                ed.setTextInput(currentPD.Atext3);
            }
            if (ed.ShowDialog(this).Equals(DialogResult.OK)) {
                // Splitting on both separators and dropping empty parts also removes blank lines.
                // For example, "a\r\n\r\nb" is stored as "a\nb\n".
                char[] delimiterC = { '\n', '\r' };
                List<String> multiLine = new List<String>();
                String[] parts = ed.getTextInput().Split(delimiterC);
                foreach (var p in parts) {
                    if (!p.Equals("")) {
                        multiLine.Add(p);
                        multiLine.Add("\n");
                    }
                }
                if (index == 0) {
                    this._textlist[0].Description = ed.getTextInput();
                    currentPD.Text1 = "";
                    foreach (string s in multiLine) {
                        currentPD.Text1 += s;
                    }
                    currentPD.Atext1 = ed.getTextInput();
                    setSettingForKey(_panelSelected, "Text: " + ed.getTextInput(), Configuration.HID_WIN_CMD_TEXT1);
                }
                else if (index == 1) {
                    currentPD.Text2 = "";
                    this._textlist[1].Description = ed.getTextInput();
                    foreach (string s in multiLine) {
                        currentPD.Text2 += s;
                    }
                    currentPD.Atext2 = ed.getTextInput();
                    setSettingForKey(_panelSelected, "Text: " + ed.getTextInput(), Configuration.HID_WIN_CMD_TEXT2);
                }
                else if (index == 2) {
                    this._textlist[2].Description = ed.getTextInput();
                    currentPD.Text3 = "";
                    foreach (string s in multiLine) {
                        currentPD.Text3 += s;
                    }
                    currentPD.Atext3 = ed.getTextInput();
                    setSettingForKey(_panelSelected, "Text: " + ed.getTextInput(), Configuration.HID_WIN_CMD_TEXT3);
                }
                cboTexts.DataSource = null;
                cboTexts.DataSource = _textlist;
                cboTexts.DisplayMember = "Description";
                cboTexts.ValueMember = "Name";
                cboTexts.SelectedIndex = index;
                //get Code and modifier from the characters
                List<byte> textKeys = new List<byte>();
                // As in getSetting, the keys come from the raw input. A character without an entry
                // in Configuration.keys adds no bytes.
                foreach (var c in ed.getTextInput()) {
                    foreach (Key k in Configuration.Instance.keys) {
                        if (c.Equals(k.Char)) {
                            textKeys.Add(k.Modifier);
                            textKeys.Add(k.Code);
                        }
                    }
                }
                // An index outside 0 to 2 stores no key list.
                if (index == 0) {
                    currentPD.Text1Keys = textKeys;
                }
                if (index == 1) {
                    currentPD.Text2Keys = textKeys;
                }
                if (index == 2) {
                    currentPD.Text3Keys = textKeys;
                }
                indicateSelectedSetting(pnlText);
            }
            ed.Dispose();
        }


        /// <summary>
        /// Modifier bits are CTRL 1, SHIFT 2, Alt 4, Win 8 and Gr 64. Matching is by case-sensitive
        /// substring. "CTRL + SHIFT + A" gives 3. "Alt Gr + Q" gives only 64, because it never
        /// contains "Alt +".
        /// </summary>
        private int getModifierForString(string input) {
            int response = 0;
            if (input.Contains("CTRL")) {
                response |= 1;
            }
            if (input.Contains("Alt +")) {
                response |= 4;
            }
            if (input.Contains("SHIFT")) {
                response |= 2;
            }
            if (input.Contains("Gr")) {
                response |= 64;
            }
            if (input.Contains("Win")) {
                response |= 8;
            }
            return response;
        }

        /// <summary>
        /// A one-character input returns the code of the first matching key, or 0 if no key
        /// matches. Empty and longer inputs go to getCommandForSpecialString.
        /// </summary>
        private byte getCodeForString(string input) {
            if (input.Length > 0 && input.Length < 2) {
                foreach (Key k in Configuration.Instance.keys) {
                    try {
                        if (input[0].Equals(k.Char)) {
                            return k.Code;
                        }
                    } catch (Exception e) {
                        Console.WriteLine(e.ToString());
                    }
                }
            } else {
                //search for command in configuration
                return Configuration.Instance.getCommandForSpecialString(input);
            }
            return 0;
        }

        /// <summary>
        /// Each toggle swaps the left and right captions and commands, so two toggles restore the
        /// original state. The MouseButtons on/off flags are not swapped.
        /// </summary>
        private void lefthandModeActive_clicked(object sender, System.EventArgs e) {
            if (lblLefthandActive.Tag.Equals(1)) {
                lblLefthandActive.Tag = 0;
                lblLefthandActive.Image = global::GartaZa.Properties.Resources.switch_off;
                lblLefthandActive.Text = LanguageResources.Strings.off;
                currentPD.LeftHanded = 0;
            }
            else {
                lblLefthandActive.Tag = 1;
                lblLefthandActive.Image = global::GartaZa.Properties.Resources.switch_on;
                lblLefthandActive.Text = LanguageResources.Strings.on;
                currentPD.LeftHanded = 1;
            }
            String tmp = lblLeftMouseButton.Text;
            lblLeftMouseButton.Text = lblRightMouseButton.Text;
            lblRightMouseButton.Text = tmp;
            byte tmp2 = currentPD.LeftClick;
            currentPD.LeftClick = currentPD.RightClick;
            currentPD.RightClick = tmp2;
        }

        /// <summary>
        /// If no radio button is checked, VerticalScroll keeps its old value. The value is sent in
        /// byte 3 of the scroll report.
        /// </summary>
        private void rbtsClicked(object sender, System.EventArgs e) {
            if (rbtScrollLeft.Checked) {
                currentPD.VerticalScroll = 1;
            } else if (rbtScrollRight.Checked) {
                currentPD.VerticalScroll = 2;
            } else if (rbtScrollOff.Checked) {
                currentPD.VerticalScroll = 0;
            }
        }

        private void readDeviceId_Click(object sender, System.EventArgs e) {
            Thread thread = new Thread(() => {
                Thread.CurrentThread.IsBackground = true;
                byte[] data = new byte[8];
                data[0] = Configuration.Instance.report_id;
                data[1] = Configuration.Instance.cmd_read_deviceid;
                data[2] = (byte)data.Length;
                data[3] = 0;
                data[4] = 0;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                usbHandler.Write(data);
                // connectionTimer is turned on after the request is written, even if it was off
                // before.
                connectionTimer.Enabled = true;
            });
            thread.Start();
        }

        private void panel_Hover(object sender, System.EventArgs e) {
            Panel p = (Panel)sender;
            p.BackColor = lightGrayColor;
        }


        private void panel_Leave(object sender, System.EventArgs e) {
            Panel p = (Panel)sender;
            p.BackColor = settingsBackColor;
        }

        /// <summary>
        /// The label's parent must be a Panel, or the cast in panel_Hover throws.
        /// </summary>
        private void actionLabel_Hover(object sender, EventArgs e) {
            Label b = (Label)sender;
            panel_Hover(b.Parent, null);
        }

        /// <summary>
        /// The click is forwarded to the panel's caption label. Panel names not listed here are
        /// ignored.
        /// </summary>
        private void panel_clicked(object sender, EventArgs e) {
            Panel p = (Panel)sender;
            Console.WriteLine(p.Name);
            switch (p.Name) {
                case "pnlLeftMouseButton":
                    actionLabel_Click(lblLeftMouseButton, null);
                    break;
                case "pnlTopLeftSoftKey":
                    actionLabel_Click(lblTopLeftSoftKey, null);
                    break;
                case "pnlRightMouseButton":
                    actionLabel_Click(lblRightMouseButton, null);
                    break;
                case "pnlTopRightSoftKey":
                    actionLabel_Click(lblTopRightSoftKey, null);
                    break;
                case "pnlScrollUpButton":
                    actionLabel_Click(lblScrollUpButton, null);
                    break;
                case "pnlBottomRightSoftKey":
                    actionLabel_Click(lblBottomRightSoftKey, null);
                    break;
                case "pnlScrollDownButton":
                    actionLabel_Click(lblScrollDownButton, null);
                    break;
                case "pnlBottomLeftSoftKey":
                    actionLabel_Click(lblBottomLeftSoftKey, null);
                    break;
            }
        }

        private void buttons_Hover(object sender, EventArgs e) {
            Button b = (Button)sender;
            panel_Hover(b.Parent, null);
        }

        private void buttons_Leave(object sender, EventArgs e) {
            Button b = (Button)sender;
            panel_Leave(b.Parent, null);
        }

        private void lblHorizontalScrollActive_Click(object sender, EventArgs e) {
            if (lblHorizontalScrollActive.Tag.Equals(1)) {
                lblHorizontalScrollActive.Tag = 0;
                lblHorizontalScrollActive.Image = global::GartaZa.Properties.Resources.switch_off;
                lblHorizontalScrollActive.Text = LanguageResources.Strings.off;
                currentPD.HorizontalScroll = 0;
            }
            else {
                lblHorizontalScrollActive.Tag = 1;
                lblHorizontalScrollActive.Image = global::GartaZa.Properties.Resources.switch_on;
                lblHorizontalScrollActive.Text = LanguageResources.Strings.on;
                currentPD.HorizontalScroll = 1;
            }
        }

        private void lblInvertScrollActive_Click(object sender, EventArgs e) {
            if (lblInvertScrollActive.Tag.Equals(1)) {
                lblInvertScrollActive.Tag = 0;
                lblInvertScrollActive.Image = global::GartaZa.Properties.Resources.switch_off;
                lblInvertScrollActive.Text = LanguageResources.Strings.off;
                currentPD.InvertScroll = 0;
            }
            else {
                lblInvertScrollActive.Tag = 1;
                lblInvertScrollActive.Image = global::GartaZa.Properties.Resources.switch_on;
                lblInvertScrollActive.Text = LanguageResources.Strings.on;
                currentPD.InvertScroll = 1;
            }
        }

        /// <summary>
        /// Byte 2 is 0 here, not the length. connectionTimer is not touched.
        /// </summary>
        private void enterDfu_Click(object sender, EventArgs e) {
            Thread thread = new Thread(() => {
                Thread.CurrentThread.IsBackground = true;
                byte[] data = new byte[8];
                data[0] = Configuration.Instance.report_id;
                data[1] = Configuration.Instance.cmd_config_enter_dfu;
                data[2] = 0;
                data[3] = 0;
                data[4] = 0;
                data[5] = 0;
                data[6] = 0;
                data[7] = 0;
                usbHandler.Write(data);
            });
            thread.Start();
        }
        /// <summary>
        /// This counts the left-click sources that are switched on: the tap gesture, plus each
        /// button whose command is HID_WIN_CMD_LEFTCLICK and whose MouseButtons flag is 1. The
        /// callers refuse a switch-off when the count is below 2. For example, with the tap and the
        /// left button both active the count is 2, so one of them may be turned off.
        /// </summary>
        int checkForLeftClicks() {
            int k = 0;
            if (currentPD.Gestures[0] == 1) {//Tap
                k++;
            }
            if (currentPD.LeftClick == Configuration.HID_WIN_CMD_LEFTCLICK && currentPD.MouseButtons[0] == 1) {//left mouse button
                k++;
            }
            if (currentPD.RightClick == Configuration.HID_WIN_CMD_LEFTCLICK && currentPD.MouseButtons[1] == 1) {//right mouse button
                k++;
            }
            if (currentPD.ScrollUp == Configuration.HID_WIN_CMD_LEFTCLICK && currentPD.MouseButtons[2] == 1) {//up mouse button
                k++;
            }
            if (currentPD.ScrollDown == Configuration.HID_WIN_CMD_LEFTCLICK && currentPD.MouseButtons[3] == 1) {//down mouse button
                k++;
            }
            return k;
        }
    }
}
