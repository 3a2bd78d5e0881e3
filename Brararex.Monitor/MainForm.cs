/*
 * Polls the assessment service on the window's timer, every three seconds as the designer sets it,
 * for the newest status of the current Windows identity, reading the token from the user's token
 * file afresh on each call. The answer is kept in status and decides both the label text and
 * whether Confirm and Reject are enabled. Either button sends that assessment's id with the
 * description box text and disables both buttons until a later poll enables them again. Every call
 * goes through Call, which turns service faults and lost connections into label text, and the
 * client is closed when the window closes.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel;
using System.Windows.Forms;
using Brararex.Common;
using Brararex.Monitor.BrararexService;
using Brararex.Monitor.Properties;

namespace Brararex.Monitor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// One client serves every poll and validation for the window's lifetime and is closed in
        /// MainForm_FormClosed.
        /// </summary>
        private readonly MonitorClient client = new MonitorClient();
        private readonly string identity = WindowsIdentity.GetCurrent().Name;
        /// <summary>
        /// Null until the first successful poll; the buttons start disabled and only a poll enables
        /// them, so SendValidation never runs before status is set.
        /// </summary>
        private AssessmentStatus status;

        public MainForm()
        {
            InitializeComponent();
        }

        private static string ReadToken()
        {
            string path = WorkingDirectory.GetTokenPath(Environment.UserName);
            // A missing token file gives an empty token instead of an exception; Trim drops a
            // trailing line break left in the file.
            return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
        }

        /// <summary>
        /// FaultException derives from CommunicationException, so its catch must stay first or the
        /// compiler rejects it as unreachable; fault reasons go to the label, transport failures
        /// and timeouts show the lost-connection text, and any other exception escapes.
        /// </summary>
        private void Call(Action action)
        {
            try
            {
                action();
            }
            catch (FaultException ex)
            {
                labelStatus.Text = ex.Message;
            }
            catch (CommunicationException)
            {
                NotifyLostConnection();
            }
            catch (TimeoutException)
            {
                NotifyLostConnection();
            }
        }

        private void NotifyLostConnection()
        {
            labelStatus.Text = Resources.MainForm_NotifyLostConnection_Error;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Call(() =>
            {
                status = client.GetAssessmentStatus(ReadToken(), identity);
                labelStatus.Text = status.NeedsAttention ? Resources.MainForm_timer1_Tick_Attention : string.Empty;
                buttonConfirm.Enabled = buttonReject.Enabled = status.NeedsAttention;
            });
        }

        private void SendValidation(bool confirmed)
        {
            Call(() =>
            {
                client.AssissmentValidation(ReadToken(), status.AssissmentId, confirmed, textBoxDescription.Text);
                buttonConfirm.Enabled = buttonReject.Enabled = false;
            });
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            SendValidation(true);
        }

        private void buttonReject_Click(object sender, EventArgs e)
        {
            SendValidation(false);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            client.Close();
        }
    }
}
