/*
 * Lets the user view and change application settings: the auto-upload and clock-sync flags, date
 * and time display formats, email sending parameters with a recipient list, and ten chart and
 * alarm colours. Load copies current values from the shared Communal state into the controls.
 * Edits are held in the controls or in this form's colour fields until a save button writes them
 * through Communal, and each value is copied back into Communal only after its write succeeds. The
 * recipient list works differently: each check, add or delete goes to the database and to
 * Communal.EAlist at once, and the list box and EAlist must keep the same order. Saving colours
 * raises saveEvent, which Load wires to FrmData.dataEvent.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;

namespace RC_4H
{
    public partial class frmEmailSet : Form
    {
        /// <summary>
        /// Raised only by the colour save, with the argument 5; Load subscribes FrmData.dataEvent
        /// to it.
        /// </summary>
        public event saveEventHandler saveEvent;
        public delegate void saveEventHandler(int x);

        /// <summary>
        /// Holds '1' or '0' for the auto-upload box, kept in step by chkUpload_CheckedChanged and
        /// written into AutoUpLoad as a quoted literal. It starts at '0', matching the unchecked
        /// box, so Load's assignment of Communal.autoupload raises the change event, and updates
        /// this field, only when the stored value is true.
        /// </summary>
        string upCheckV = "0";
        /// <summary>
        /// Same pattern for the clock box; it is written unquoted into cs_data.
        /// </summary>
        string clockChenckV = "0";
        /// <summary>
        /// False while Load sets the radio buttons, so their CheckedChanged handlers neither enable
        /// nor focus the text boxes during setup. Load sets Enabled itself and then turns this on.
        /// </summary>
        private bool RBTrue;

        /// <summary>
        /// Gates database writes in clstReceive_ItemCheck. It is set only after Load has filled the
        /// recipient list and is cleared on close, so no check event raised while the list fills is
        /// written back.
        /// </summary>
        public bool firstOpen;

        /// <summary>
        /// Invariant culture for formatting the sample date in the format check, so separators and
        /// names in the test string do not depend on the machine's culture.
        /// </summary>
        System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.InvariantInfo;

        /// <summary>
        /// Pending colours, copied from Communal when the form is built. The colour buttons change
        /// these and the label colours; Communal receives them only when the colour save writes
        /// each row.
        /// </summary>
        Color Curve1_color = Communal.Curve1_color;
        Color Curve2_color = Communal.Curve2_color;
        Color Curve3_color = Communal.Curve3_color;
        Color Curve4_color = Communal.Curve4_color;
        Color Curve5_color = Communal.Curve5_color;
        Color Curve6_color = Communal.Curve6_color;

        Color AlarmT_color = Communal.AlarmTUp_color;
        Color AlarmH_color = Communal.AlarmH_color;
        Color Wrong_color = Communal.Wrong_color;
        Color AlarmLine_color = Communal.AlarmLine_color;

        public FrmData frmdata;

        public frmEmailSet()
        {
            InitializeComponent();

            // All ten colour buttons share btnCurColor_Click, which tells them apart by control
            // Name, so renaming a button in the designer also requires changing its case label.
            btnCur1_color.Click += new EventHandler(btnCurColor_Click);
            btnCur2_color.Click += new EventHandler(btnCurColor_Click);
            btnCur3_color.Click += new EventHandler(btnCurColor_Click);
            btnCur4_color.Click += new EventHandler(btnCurColor_Click);
            btnCur5_color.Click += new EventHandler(btnCurColor_Click);
            btnCur6_color.Click += new EventHandler(btnCurColor_Click);

            btnAlarmT_color.Click += new EventHandler(btnCurColor_Click);
            btnAlarmH_color.Click += new EventHandler(btnCurColor_Click);
            btnWrong_color.Click += new EventHandler(btnCurColor_Click);
            btnAlarmL_color.Click += new EventHandler(btnCurColor_Click);

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal built by string
        /// concatenation; for example, it's becomes it''s. Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills every control from Language text and Communal state. The order at the end matters:
        /// the recipient list is filled before firstOpen is set, and the radio buttons are set
        /// before RBTrue is turned on.
        /// </summary>
        private void frmEmailSet_Load(object sender, EventArgs e)
        {
            Text = Language.LNG_SystemSet;

            // button1_Click_1 invokes saveEvent directly in its finally block, so this
            // subscription has to exist before the colour save runs.
            saveEvent += new saveEventHandler(FrmData.dataEvent);

            // Removes the second page, the email parameters, from the tab control. Its controls
            // are still filled below, but the user cannot reach them while the page is absent.
            TabControl1.TabPages.RemoveAt(1);
            // clstTopic gets exactly two items here. btnok_Click maps them to topic[0] and
            // topic[1], and maps the four attachment items to topic[2] through topic[5].
            clstTopic.Items.Add(Language.LNG_Time);
            clstTopic.Items.Add(Language.LNG_UserInformation);
            TabPage1.Text = Language.LNG_SystemSet;
            TabPage2.Text = Language.LNG_EmailParameterSet;
            tabPage3.Text = Language.LNG_SetColor;

            chkClock.Text = Language.LNG_SelfSynchronizingClock;
            chkUpload.Text = Language.LNG_AutoSet;

            grpDate.Text = Language.LNG_DateFormat;
            grpTime.Text = Language.LNG_TimeFormat;
            rbtnDDefault.Text = Language.LNG_Default;
            rbtnDDefine.Text = Language.LNG_Define;
            rbtnTDefault.Text = Language.LNG_Default;
            rbtnTDefine.Text = Language.LNG_Define;

            lblSendEmail.Text = Language.LNG_SendEmail;
            lblPassword.Text = Language.LNG_Password;
            lblREnter.Text = Language.LNG_ReEnter;
            grpTopic.Text = Language.LNG_Topic;
            grpAttachment.Text = Language.LNG_Attachment;
            grpReceive.Text = Language.LNG_ReceiverAddress;

            btnAdd.Text = Language.LNG_ADD;
            btnDelete.Text = Language.LNG_Delete;
            btnok.Text = Language.LNG_SaveE;
            btnSave.Text = Language.LNG_Save;
            button1.Text = Language.LNG_Save;

            btntest.Text = Language.LNG_Test;

            TextBox6.Text = Language.LNG_SMTP;
            Label2.Text = Language.LNG_Define;
            Label5.Text = Language.LNG_Select;

            chkUpload.Checked = Communal.autoupload;

            txtSmtp.Text = Communal.EP.smtp.Trim();
            txtEmail.Text = Communal.EP.sende.Trim();
            txtPassword.Text = Communal.EP.pwd.Trim();
            txtTopic.Text = Communal.EP.topic.Trim();
            // Indices 0 and 1 rely on the two items added above; the attachment indices 0 to 3
            // rely on the four items added in the designer.
            clstTopic.SetItemChecked(0, Communal.EP.chk1);
            clstTopic.SetItemChecked(1, Communal.EP.chk2);
            clstAttachment.SetItemChecked(0, Communal.EP.chk3);
            clstAttachment.SetItemChecked(1, Communal.EP.chk4);
            clstAttachment.SetItemChecked(2, Communal.EP.chk5);
            clstAttachment.SetItemChecked(3, Communal.EP.chk6);

            lblCurve1_color.Text = Language.LNG_Curve + "1(" + Language.LNG_Temperature + ")";
            lblCurve2_color.Text = Language.LNG_Curve + "2(" + Language.LNG_Humidity + ")";
            lblCurve3_color.Text = Language.LNG_Curve + "3";
            lblCurve4_color.Text = Language.LNG_Curve + "4";
            lblCurve5_color.Text = Language.LNG_Curve + "5";
            lblCurve6_color.Text = Language.LNG_Curve + "6";

            lblAlarmT_color.Text = Language.LNG_AlarmTColor;
            lblAlarmH_color.Text = Language.LNG_Alarm;
            lblWrong_color.Text = Language.LNG_WrongColr;
            lblAlarmL_color.Text = Language.LNG_AlarmLineColor;

            lblCurve1_color.ForeColor = Communal.Curve1_color;
            lblCurve2_color.ForeColor = Communal.Curve2_color;
            lblCurve3_color.ForeColor = Communal.Curve3_color;
            lblCurve4_color.ForeColor = Communal.Curve4_color;
            lblCurve5_color.ForeColor = Communal.Curve5_color;
            lblCurve6_color.ForeColor = Communal.Curve6_color;
            lblAlarmT_color.ForeColor = Communal.AlarmTUp_color;
            lblAlarmH_color.ForeColor = Communal.AlarmH_color;
            lblWrong_color.ForeColor = Communal.Wrong_color;
            lblAlarmL_color.ForeColor = Communal.AlarmLine_color;

            btnCur1_color.Text = Language.LNG_SelectColor;
            btnCur2_color.Text = Language.LNG_SelectColor;
            btnCur3_color.Text = Language.LNG_SelectColor;
            btnCur4_color.Text = Language.LNG_SelectColor;
            btnCur5_color.Text = Language.LNG_SelectColor;
            btnCur6_color.Text = Language.LNG_SelectColor;

            btnAlarmT_color.Text = Language.LNG_SelectColor;
            btnAlarmH_color.Text = Language.LNG_SelectColor;
            btnWrong_color.Text = Language.LNG_SelectColor;
            btnAlarmL_color.Text = Language.LNG_SelectColor;


            // The list box takes the same order as Communal.EAlist. ItemCheck and btnDelete_Click
            // rely on this when they use a list index inside EAlist.
            foreach (Communal.EmailAdd EA in Communal.EAlist)
            {
                clstReceive.Items.Add(EA.email, EA.chk);
            }

            firstOpen = true;

            #region 自定义日期、时间格式
            // Only the exact string yyyy-MM-dd counts as the default. Any other stored value,
            // including an empty one, selects the custom button and is shown in the text box.
            if (Communal.datetype == "yyyy-MM-dd")
            {
                rbtnDDefault.Checked = true;
                txtDDdfine.Enabled = false;
            }
            else
            {
                txtDDdfine.Text = Communal.datetype;
                rbtnDDefine.Checked = true;
                txtDDdfine.Enabled = true;

            }

            if (Communal.timetype == "HH:mm:ss")
            {

                rbtnTDefault.Checked = true;
                txtTDefine.Enabled = false;
            }
            else
            {
                txtTDefine.Text = Communal.timetype;

                rbtnTDefine.Checked = true;
                txtTDefine.Enabled = true;

            }
            #endregion


            RBTrue = true;
            // Setting CheckState raises chkClock_CheckedChanged only when it changes from the
            // unchecked designer state, which keeps clockChenckV in step with
            // Communal.synchronous.
            switch (Communal.synchronous)
            {
                case false:
                    chkClock.CheckState = CheckState.Unchecked;
                    break;
                case true:
                    chkClock.CheckState = CheckState.Checked;
                    break;
            }

            // frmEmailSet_FormClosed resets this to false, so it is true only while this form is
            // open.
            Communal.autoUpNum = true;
        }


        /// <summary>
        /// An indeterminate state leaves upCheckV unchanged.
        /// </summary>
        private void chkUpload_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUpload.CheckState == CheckState.Checked)
            {
                upCheckV = "1";
            }
            else if (chkUpload.CheckState == CheckState.Unchecked)
            {
                upCheckV = "0";
            }
        }

        /// <summary>
        /// Saves the first page. Custom formats are tested before anything is written. Auto-upload,
        /// clock sync, date format and time format are then each written with a separate UPDATE on
        /// row num=1. A failed write shows a message and returns, so earlier writes stay in the
        /// database and in Communal while later ones are skipped.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                string sqlComString;

                // A fixed sample value. Only its date part is formatted below, so the time in the
                // test string is always midnight.
                DateTime timeTest = new DateTime(2001, 1, 1, 1, 1, 01);

                #region 日期格式
                string DType = "yyyy-MM-dd";
                if (rbtnDDefine.Checked)
                {
                    DType = txtDDdfine.Text.Trim();
                }
                // When only the date format is custom, this fills the time part of the test
                // string.
                string TType = "hh:mm:ss";
                if (rbtnTDefine.Checked)
                {
                    TType = txtTDefine.Text.Trim();
                }
                // Formats the sample with the chosen pattern and parses it back with the current
                // culture. Text that does not parse rejects the save before any write. For
                // example, yyyy/MM/dd with HH:mm:ss gives 2001/01/01 00:00:00, which parses.
                if (rbtnDDefine.Checked || rbtnTDefine.Checked)
                {
                    string dStr = timeTest.Date.ToString(DType + " " + TType, dtfi);
                    DateTime temptime;
                    if (!DateTime.TryParse(dStr, out temptime))
                    {
                        MessageBox.Show(Language.LNG_DateFormatErr);
                        return;
                    }
                }
                #endregion

                #region 自动上传


                sqlComString = "UPDATE CS SET AutoUpLoad= '" + upCheckV + "'where num=1";

                // Communal.autoupload changes only after UpDateCS reports success.
                if (Communal.UpDateCS(sqlComString))
                {
                    if (upCheckV == "1")
                    {
                        Communal.autoupload = true;
                    }
                    else
                    {
                        Communal.autoupload = false;
                    }
                }
                else
                {
                    MessageBox.Show(Language.LNG_SearchError);
                    return;
                }

                #endregion
                #region 同步时钟

                // clockChenckV is '0' or '1' and is inserted as a bare number.
                sqlComString = "UPDATE CS SET cs_data= " + clockChenckV + " where num=1";

                if (Communal.UpDateCS(sqlComString))
                {
                    // Communal.synchronous follows the box itself rather than clockChenckV; the
                    // two agree unless the box is indeterminate.
                    if (chkClock.CheckState == CheckState.Checked)
                    {
                        Communal.synchronous = true;
                    }
                    else
                    {
                        Communal.synchronous = false;
                    }
                }
                else
                {
                    MessageBox.Show(Language.LNG_Synchronous);
                    return;
                }
                #endregion

                #region 自定义日期


                // If custom is chosen but its text is empty, neither branch matches, so the stored
                // date format stays as it was.
                if (rbtnDDefault.Checked)
                {
                    sqlComString = "UPDATE CS SET DateType='yyyy-MM-dd' where num=1";
                    if (Communal.UpDateCS(sqlComString))
                    {
                        Communal.datetype = "yyyy-MM-dd";

                    }
                    else
                    {
                        MessageBox.Show(Language.LNG_DateSetError);
                        return;
                    }

                }
                else if (rbtnDDefine.Checked && txtDDdfine.Text.Trim() != "")
                {
                    // The custom text is escaped with SqlText for the query; Communal gets the
                    // trimmed text without escaping.
                    sqlComString = "UPDATE CS SET DateType='" + SqlText(txtDDdfine.Text.Trim()) + "' where num=1";
                    if (Communal.UpDateCS(sqlComString))
                    {
                        Communal.datetype = txtDDdfine.Text.Trim();

                    }
                    else
                    {
                        MessageBox.Show(Language.LNG_DateSetError);
                        return;
                    }

                }

                #endregion
                #region 自定义时间格式


                // Same rules as the date format, applied to TimeType.
                if (rbtnTDefault.Checked)
                {
                    sqlComString = "UPDATE CS SET TimeType='HH:mm:ss' where num=1";
                    if (Communal.UpDateCS(sqlComString))
                    {
                        Communal.timetype = "HH:mm:ss";

                    }
                    else
                    {
                        MessageBox.Show(Language.LNG_DateSetError);
                        return;
                    }
                }
                else if (rbtnTDefine.Checked && txtTDefine.Text.Trim() != "")
                {
                    sqlComString = "UPDATE CS SET TimeType='" + SqlText(txtTDefine.Text.Trim()) + "' where num=1";
                    if (Communal.UpDateCS(sqlComString))
                    {
                        Communal.timetype = txtTDefine.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show(Language.LNG_DateSetError);
                        return;
                    }

                }
                #endregion
                MessageBox.Show(Language.LNG_SaveSuccess);

            }
            catch (Exception err)
            {
                MessageBox.Show("Error" + err.ToString());
            }

        }

        /// <summary>
        /// Mirror of chkUpload_CheckedChanged, for clockChenckV.
        /// </summary>
        private void chkClock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClock.CheckState == CheckState.Checked)
            {
                clockChenckV = "1";
            }
            else if (chkClock.CheckState == CheckState.Unchecked)
            {
                clockChenckV = "0";
            }

        }

        /// <summary>
        /// Each radio handler acts only on the button being checked and only after Load finishes
        /// (RBTrue). The partner button's uncheck also raises its own handler, which the Checked
        /// test ignores.
        /// </summary>
        private void rbtnDDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (RBTrue && rbtnDDefault.Checked)
            {

                txtDDdfine.Enabled = false;
            }
        }

        private void rbtnDDefine_CheckedChanged(object sender, EventArgs e)
        {
            if (RBTrue && rbtnDDefine.Checked)
            {

                txtDDdfine.Enabled = true;
                txtDDdfine.Focus();
            }
        }

        private void rbtnTDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (RBTrue && rbtnTDefault.Checked)
            {
                txtTDefine.Enabled = false;
            }
        }

        private void rbtnTDefine_CheckedChanged(object sender, EventArgs e)
        {
            if (RBTrue && rbtnTDefine.Checked)
            {
                txtTDefine.Enabled = true;
                txtTDefine.Focus();
            }
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so CheckedItems.Count does not yet
        /// include this item. With three already checked, a fourth is refused by resetting
        /// NewValue, which keeps at most three recipients checked. The limit applies even before
        /// firstOpen is set.
        /// </summary>
        private void clstReceive_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int c = 0;
            if (e.NewValue == CheckState.Checked)
            {
                c = 1;
                if (clstReceive.CheckedItems.Count >= 3)
                {
                    MessageBox.Show(Language.LNG_MaximumAddress);
                    e.NewValue = CheckState.Unchecked;
                    return;
                }
            }
            else if (e.NewValue == CheckState.Unchecked)
            {
                c = 0;
            }

            // Writes the new state to ReceiveT by address, then replaces the EAlist entry at the
            // same index. This assumes the list box and EAlist share the same order.
            if (firstOpen)
            {
                Communal.WriteDT("Update ReceiveT Set Chk=" + c + " where ReceiveMail='" + SqlText(clstReceive.Items[e.Index].ToString()) + "'");

                // Communal.EA is a shared holder that btnAdd_Click also reuses; its email and chk
                // are set here and then inserted in place of the old entry.
                Communal.EA.email = clstReceive.Items[e.Index].ToString();
                switch (e.NewValue)
                {
                    case CheckState.Checked:
                        {
                            Communal.EA.chk = true;
                            break;
                        }
                    case CheckState.Unchecked:
                        {
                            Communal.EA.chk = false;
                            break;
                        }
                }

                // RemoveAt followed by Insert at e.Index keeps the entry at its position, so list
                // box indices still match EAlist.
                Communal.EAlist.RemoveAt(e.Index);
                Communal.EAlist.Insert(e.Index, Communal.EA);




            }

        }

        /// <summary>
        /// Keeps asking for an address until the user enters a valid one that is not already
        /// listed. An empty reply, which the Visual Basic InputBox also returns on Cancel, leaves
        /// without adding anything.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strExp = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            string strUrl = null;
            while (true)
            {
                strUrl = Microsoft.VisualBasic.Interaction.InputBox(Language.LNG_EmailPrompt, "Prompts", "", -1, -1);
                if (strUrl == "")
                {
                    return;
                }


                if (Regex.IsMatch(strUrl, strExp))
                {
                    bool exists = false;
                    for (int i = 0; i <= clstReceive.Items.Count - 1; i++)
                    {
                        // The comparison is exact and case-sensitive, against the entered text
                        // without trimming.
                        if (clstReceive.Items[i].ToString() == strUrl)
                        {
                            MessageBox.Show(Language.LNG_Rename);
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        break;
                    }


                }
                else
                {
                    MessageBox.Show(Language.LNG_EAddressError);
                }
            }



            // New addresses start unchecked in both the database and EAlist. Appending to both
            // keeps EAlist indices aligned with the list box.
            Communal.WriteDT("INSERT INTO ReceiveT(ReceiveMail,chk) VALUES ('" + SqlText(strUrl.Trim()) + "','0')");
            clstReceive.Items.Add(strUrl);
            Communal.EA.email = strUrl.Trim();
            Communal.EA.chk = false;
            Communal.EAlist.Add(Communal.EA);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.LNG_DeleteSure, "prompt", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Walks the checked entries from last to first, so removing one does not shift the
                // indices of those still to be handled. For example, checked indices 1 and 4 are
                // removed as 4 and then 1; in forward order, the old index 4 would become 3 after
                // removing 1.
                for (int i = clstReceive.CheckedItems.Count - 1; i >= 0; i--)
                {
                    int index = clstReceive.CheckedIndices[i];
                    // CheckedItems[i] and CheckedIndices[i] refer to the same entry; the row is
                    // deleted by address.
                    Communal.WriteDT("Delete From ReceiveT Where ReceiveMail='" + SqlText(clstReceive.CheckedItems[i].ToString()) + "'");
                    clstReceive.Items.RemoveAt(index);
                    Communal.EAlist.RemoveAt(index);
                }
            }

        }

        /// <summary>
        /// Saves the email parameters after checking that the SMTP, sender and password boxes are
        /// filled, that the password matches the re-entry box, and that the sender matches the same
        /// pattern as in btnAdd_Click.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Six '0'/'1' flags: topic[0] and topic[1] come from the two topic items, and
                // topic[2] to topic[5] from the four attachment items in designer order. For
                // example, checking the first topic item and PDF gives 1,0,0,0,1,0.
                string[] topic = new string[6];

                // The non-short-circuit | evaluates all three comparisons; the result is the same
                // as with ||.
                if ((txtSmtp.Text.Trim() == "" | txtEmail.Text.Trim() == "" | txtPassword.Text.Trim() == ""))
                {
                    MessageBox.Show(Language.LNG_ParameterMiss, "prompt", MessageBoxButtons.OK);
                    txtSmtp.Focus();
                    return;
                }

                //Email验证
                if (!string.Equals(txtPassword.Text.Trim(), string.Empty) && (!string.Equals(txtPassword.Text.Trim(), txtReWrite.Text.Trim())))
                {
                    MessageBox.Show(Language.LNG_PasswordError);
                    txtPassword.Focus();
                    return;

                }
                if (!string.Equals(txtEmail.Text.Trim(), string.Empty) && (!Regex.IsMatch(txtEmail.Text.Trim(), @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$")))
                {
                    MessageBox.Show(Language.LNG_EAddressError);
                    txtEmail.Focus();
                    return;

                }
                //For Topic Start
                for (int i = 0; i <= clstTopic.Items.Count - 1; i++)
                {
                    if (clstTopic.GetItemChecked(i))
                    {
                        topic[i] = "1";
                    }
                    else
                    {
                        topic[i] = "0";
                    }

                }
                //For Topic End
                //For Attachment Start
                for (int i = 0; i <= clstAttachment.Items.Count - 1; i++)
                {
                    if (clstAttachment.GetItemChecked(i))
                    {
                        topic[i + 2] = "1";
                    }
                    else
                    {
                        topic[i + 2] = "0";
                    }

                }
                //For Attachment End

                string strSQL = "Update EmailT Set smtp='" + SqlText(txtSmtp.Text.Trim()) + "',sendemail='"
                    + SqlText(txtEmail.Text.Trim()) + "',pwd='"
                    + SqlText(txtPassword.Text.Trim())
                    + "',topic='" + SqlText(txtTopic.Text.Trim()) + "',chk1=" + topic[0] + ",chk2=" + topic[1] + ",chk3=" + topic[2]
                    + ",chk4=" + topic[3] + ",chk5=" + topic[4] + ",chk6=" + topic[5];

                // The UPDATE has no WHERE clause, so it applies to every row of EmailT.
                // Communal.EP changes only when WriteDT reports success, and each flag converts
                // from '1' or '0' through Int16 to true or false.
                if (Communal.WriteDT(strSQL))
                {
                    Communal.EP.smtp = txtSmtp.Text.Trim();
                    Communal.EP.sende = txtEmail.Text.Trim();
                    Communal.EP.pwd = txtPassword.Text.Trim();
                    Communal.EP.topic = txtTopic.Text.Trim();

                    Communal.EP.chk1 = Convert.ToBoolean(Convert.ToInt16(topic[0]));
                    Communal.EP.chk2 = Convert.ToBoolean(Convert.ToInt16(topic[1]));
                    Communal.EP.chk3 = Convert.ToBoolean(Convert.ToInt16(topic[2]));
                    Communal.EP.chk4 = Convert.ToBoolean(Convert.ToInt16(topic[3]));
                    Communal.EP.chk5 = Convert.ToBoolean(Convert.ToInt16(topic[4]));
                    Communal.EP.chk6 = Convert.ToBoolean(Convert.ToInt16(topic[5]));
                    MessageBox.Show(Language.LNG_SaveSuccess);
                }
                else
                {
                    MessageBox.Show(Language.LNG_SaveError);
                }

            }          
            catch (Exception)
            {
                MessageBox.Show(Language.LNG_SaveError);
            }

        }

        /// <summary>
        /// Clears the flags set in Load, so later ItemCheck events on this instance write nothing
        /// and autoUpNum is false once the form has closed.
        /// </summary>
        private void frmEmailSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            firstOpen = false;
            Communal.autoUpNum = false;
        }

        /// <summary>
        /// Applies the same required-field and password checks as btnok_Click, plus at least one
        /// checked recipient. It then calls sendEmail with the text box values, a new
        /// EmailParameter and the full EAlist; this method itself writes no settings.
        /// </summary>
        private void btntest_Click(object sender, EventArgs e)
        {
            string[] parameter = new string[3];
            if (txtSmtp.Text.Trim() == "")
            {
                MessageBox.Show(Language.LNG_SmtpNull);
                txtSmtp.Focus();
                return;
            }

            if (txtEmail.Text.Trim() == "")
            {
                MessageBox.Show(Language.LNG_SendAddressNull);
                txtEmail.Focus();
                return;
            }

            if (txtPassword.Text.Trim() == "")
            {
                MessageBox.Show(Language.LNG_PasswordError);
                txtPassword.Focus();
                return;

            }

            if (!string.Equals(txtPassword.Text.Trim(), txtReWrite.Text.Trim()))
            {
                MessageBox.Show(Language.LNG_PasswordError);
                txtPassword.Focus();
                return;

            }

            if (clstReceive.CheckedItems.Count == 0)
            {
                MessageBox.Show(Language.LNG_NoRecipient);
                return;
            }

            parameter[0] = txtSmtp.Text.Trim();
            parameter[1] = txtEmail.Text.Trim();
            parameter[2] = txtPassword.Text.Trim();

            Communal.sendEmail(parameter, new Communal.EmailParameter(), Communal.EAlist, true);


        }

        /// <summary>
        /// Opens a colour dialog and, on OK, stores the choice in the matching pending field and
        /// shows it on the label. Cancel changes nothing, and a button Name with no matching case
        /// is ignored.
        /// </summary>
        private void btnCurColor_Click(object sender, EventArgs e)
        {
            try
            {
                Button btnTemp = sender as Button;

                ColorDialog colorDig = new ColorDialog();
                if (colorDig.ShowDialog() == DialogResult.OK)
                {
                    switch (btnTemp.Name)
                    {
                        case "btnCur1_color":
                            Curve1_color = colorDig.Color;
                            lblCurve1_color.ForeColor = colorDig.Color;
                            break;
                        case "btnCur2_color":
                            Curve2_color = colorDig.Color;
                            lblCurve2_color.ForeColor = colorDig.Color;
                            break;
                        case "btnCur3_color":
                            Curve3_color = colorDig.Color;
                            lblCurve3_color.ForeColor = colorDig.Color;
                            break;
                        case "btnCur4_color":
                            Curve4_color = colorDig.Color;
                            lblCurve4_color.ForeColor = colorDig.Color;
                            break;
                        case "btnCur5_color":
                            Curve5_color = colorDig.Color;
                            lblCurve5_color.ForeColor = colorDig.Color;
                            break;
                        case "btnCur6_color":
                            Curve6_color = colorDig.Color;
                            lblCurve6_color.ForeColor = colorDig.Color;
                            break;
                        case "btnAlarmT_color":
                            AlarmT_color = colorDig.Color;
                            lblAlarmT_color.ForeColor = colorDig.Color;
                            break;
                        case "btnAlarmH_color":
                            AlarmH_color = colorDig.Color;
                            lblAlarmH_color.ForeColor = colorDig.Color;
                            break;
                        case "btnWrong_color":
                            Wrong_color = colorDig.Color;
                            lblWrong_color.ForeColor = colorDig.Color;
                            break;
                        case "btnAlarmL_color":
                            AlarmLine_color = colorDig.Color;
                            lblAlarmL_color.ForeColor = colorDig.Color;
                            break;


                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Set Color Error" + err.ToString());
            }

        }

        /// <summary>
        /// Writes the ten pending colours to CurveColor rows 1 to 10 in order, each as quoted A, R,
        /// G and B byte values, and copies each colour into Communal right after its row is
        /// written. A failed row throws, so earlier rows stay saved and applied while later rows
        /// are not; a failure on row 4, for example, leaves Curve1 to Curve3 updated in both
        /// places.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                #region 颜色设置

                string sqlCmd;
                int i = 0;
                while (i < 10)
                {
                    switch (i)
                    {
                        case 0:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve1_color.A + "',Red='" + Curve1_color.R
                                + "',Green='" + Curve1_color.G + "',Blue='" + Curve1_color.B + "' where num=1";
                            // A row that was not written stops the save before Communal changes.
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve1_color = Curve1_color;
                            break;
                        case 1:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve2_color.A + "',Red='" + Curve2_color.R
                                + "',Green='" + Curve2_color.G + "',Blue='" + Curve2_color.B + "' where num=2";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve2_color = Curve2_color;
                            break;
                        case 2:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve3_color.A + "',Red='" + Curve3_color.R
                                + "',Green='" + Curve3_color.G + "',Blue='" + Curve3_color.B + "' where num=3";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve3_color = Curve3_color;
                            break;
                        case 3:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve4_color.A + "',Red='" + Curve4_color.R
                                + "',Green='" + Curve4_color.G + "',Blue='" + Curve4_color.B + "' where num=4";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve4_color = Curve4_color;
                            break;
                        case 4:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve5_color.A + "',Red='" + Curve5_color.R
                                + "',Green='" + Curve5_color.G + "',Blue='" + Curve5_color.B + "' where num=5";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve5_color = Curve5_color;
                            break;
                        case 5:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Curve6_color.A + "',Red='" + Curve6_color.R
                                + "',Green='" + Curve6_color.G + "',Blue='" + Curve6_color.B + "' where num=6";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Curve6_color = Curve6_color;
                            break;
                        case 6:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + AlarmT_color.A + "',Red='" + AlarmT_color.R
                                + "',Green='" + AlarmT_color.G + "',Blue='" + AlarmT_color.B + "' where num=7";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            // The AlarmT field goes back to Communal.AlarmTUp_color, the value it
                            // was initialised from.
                            Communal.AlarmTUp_color = AlarmT_color;
                            break;
                        case 7:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + AlarmH_color.A + "',Red='" + AlarmH_color.R
                                + "',Green='" + AlarmH_color.G + "',Blue='" + AlarmH_color.B + "' where num=8";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.AlarmH_color = AlarmH_color;
                            break;
                        case 8:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + Wrong_color.A + "',Red='" + Wrong_color.R
                                + "',Green='" + Wrong_color.G + "',Blue='" + Wrong_color.B + "' where num=9";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.Wrong_color = Wrong_color;
                            break;
                        case 9:

                            sqlCmd = "UPDATE CurveColor SET Alpha='" + AlarmLine_color.A + "',Red='" + AlarmLine_color.R
                                + "',Green='" + AlarmLine_color.G + "',Blue='" + AlarmLine_color.B + "' where num=10";
                            if (!Communal.UpDateCruveColor(sqlCmd)) throw new Exception(Language.LNG_SaveError);

                            Communal.AlarmLine_color = AlarmLine_color;
                            break;

                    }
                    i++;
                }


                MessageBox.Show(Language.LNG_SaveSuccess);
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("Set Color Error" + err.ToString());
            }
            finally
            {
                // Runs after success and after failure alike, notifying FrmData with 5 whenever
                // FrmData.instance exists. saveEvent has a subscriber only after Load has run.
                if (FrmData.instance != null)
                    saveEvent(5);
            }

        }

    }
}
