using System;
using System.Windows.Forms;

namespace nexus
{
    public partial class NEXUS : Form
    {
        public NEXUS()
        {
            InitializeComponent();
        }

        private void login_Click(object sender, EventArgs e)
        {
            string inputData = textBox1.Text;

            if (inputData == "")
            {
                MessageBox.Show("Please enter your ID number.");
                return;
            }

            Form2 f = new Form2(inputData);
            f.Show();
            this.Hide();
        }

        // Closing a login window ends the program; logout only disposes Form2 and raises no FormClosing.
        private void NEXUS_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.ExitThread();
        }
    }
}
