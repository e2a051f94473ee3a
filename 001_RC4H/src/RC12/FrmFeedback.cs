/*
 * Saves a suggestion only when the box holds more than whitespace; otherwise a message is shown
 * and focus goes back to the box so the user can type. The saved text is trimmed, and a failed
 * write is reported in a message instead of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RC_4H;

namespace RC12
{
    /// <summary>
    /// The user's suggestion, appended with the date to Feedback.txt beside the program.
    /// </summary>
    public partial class FrmFeedback : Form
    {
        public static string FeedbackFile = Path.Combine(Application.StartupPath, "Feedback.txt");

        public FrmFeedback()
        {
            InitializeComponent();
            Text = Language.LNG_Feedback;
            btnSave.Text = Language.LNG_Save;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSuggest.Text.Trim() == "")
            {
                MessageBox.Show(Language.LNG_SuggestionEmpty);
                txtSuggest.Focus();
                return;
            }
            try
            {
                // AppendAllText creates the file if it is missing and keeps earlier entries; each
                // entry is a timestamp line, the text, then an empty line that separates it from
                // the next.
                File.AppendAllText(FeedbackFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + txtSuggest.Text.Trim() + Environment.NewLine + Environment.NewLine);
                MessageBox.Show(Language.LNG_SaveSuccess);
            }
            catch (Exception)
            {
                MessageBox.Show(Language.LNG_SaveError);
            }
        }
    }
}
