/*
 * Runs the program's own Cryptography on typed text. Encrypt writes the cipher of the input to the
 * output box, and Decrypt writes the plain text back. Input that fails to decrypt clears the
 * output and shows a notice instead of letting the exception escape.
 */
using System;
using System.Windows.Forms;
using IntellectGrabber.Common;

namespace IntellectGrabber
{
    /// <summary>
    /// The administrator's tool to encrypt a text, or decrypt a stored value, as the program does.
    /// </summary>
    public partial class ShowEncryption : Form
    {
        public ShowEncryption()
        {
            InitializeComponent();
            // The theme is applied after InitializeComponent, once the controls it styles exist.
            ControlsHelper.GetTheme().ApplyTheme(this);
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            txtOutput.Text = Cryptography.EncryptTextNew(txtInput.Text);
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            try
            {
                txtOutput.Text = Cryptography.DecryptTextNew(txtInput.Text);
            }
            catch (Exception)
            {
                // Cleared so a result from an earlier click is not left looking like the
                // decryption of this input.
                txtOutput.Text = string.Empty;
                MessageBox.Show(this, "The text is not an encrypted value.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
