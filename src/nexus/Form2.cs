/*
 * Runs the signed-in window of a time clock: it takes an ID, shows it, keeps a clock label
 * ticking, and restyles the buttons with fixed colors and rounded corners. Each server action
 * (startup check, Time In, Time Out, and the six state buttons) follows the same path: test that a
 * network is available, ping a fixed host, then gather the machine name, user name, first IPv4
 * address and a MAC address, and POST them with the ID as form data to an endpoint. The time-in,
 * time-out and startup replies decide which of the Time In and Time Out buttons is visible. The ID
 * that the constructor stores in idn is read by every later request, so the constructor must
 * finish before any handler runs. Closing the window ends the UI thread's message loop, while
 * logout shows a NEXUS instance and then disposes this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace nexus
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Set once by the constructor and then read by timeoutack, sendmestate, sendtimein and
        /// attendance_Click; Uri.EscapeDataString throws ArgumentNullException if it is null when a
        /// request body is built.
        /// </summary>
        public string idn { get; set; }

        public string MyData { get; set; }

        /// <summary>
        /// inputData is the ID that labels the window and goes into every request; checker receives
        /// it directly, and all other requests read it through idn.
        /// </summary>
        public Form2(string inputData)
        {
            // InitializeComponent has to run first because it creates every control and the timer;
            // before it runs, timer1, idnumber and the Controls collection searched below are
            // empty or null.
            InitializeComponent();
            // The designer sets no Interval, so the Windows Forms default of 100 ms applies, and
            // the label is reformatted about ten times a second even though it shows whole
            // seconds.
            timer1.Start();

            idn = inputData;
            idnumber.Text = inputData;
            
            // Controls.Find with true also searches nested controls and matches on Name;
            // FirstOrDefault yields null when nothing matches, and the as cast yields null for a
            // non-Button, which is why each color change is guarded.
            Button timeoutButton = this.Controls.Find("timeout", true).FirstOrDefault() as Button;

            if (timeoutButton != null)
            {
                // These runtime colors replace the Firebrick back colors set in the designer for
                // the timeout, timein, attendance and logout buttons.
                timeoutButton.BackColor = ColorTranslator.FromHtml("#fd6161");
            }


            Button timeinButton = this.Controls.Find("timein", true).FirstOrDefault() as Button;

            if (timeinButton != null)
            {
                timeinButton.BackColor = ColorTranslator.FromHtml("#80cc6b");
            }

            Button attendanceButton = this.Controls.Find("attendance", true).FirstOrDefault() as Button;

            if (attendanceButton != null)
            {
                attendanceButton.BackColor = ColorTranslator.FromHtml("#1C65BE");
            }
            Button logoutButton = this.Controls.Find("logout", true).FirstOrDefault() as Button;

            if (logoutButton != null)
            {
                logoutButton.BackColor = ColorTranslator.FromHtml("#fd6161");
            }
            // Replaces the designer's ControlText background, so the white ButtonFace text of the
            // labels stays readable on the dark form.
            this.BackColor = ColorTranslator.FromHtml("#191919");


            /* MAIN STATES
             
            Ready  -  #80cc6b
            Coaching  - #fa9324
            Meeting - #8435c2
            Lunch - #75d7f4
            Training - #482c68
            Break - #1c65be
             
             */



            Button readyButton = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            // The six state buttons are looked up by the same names that the click handlers search
            // for, so renaming a control in the designer means changing every matching string.
            Button coachingButton = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            Button meetingButton = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            Button lunchButton = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            Button trainingButton = this.Controls.Find("training", true).FirstOrDefault() as Button;
            Button breakButton = this.Controls.Find("break", true).FirstOrDefault() as Button;

            // The radius is 10 for every button, and the shape is computed from each button's size
            // at this moment, so a button resized later keeps its old clipped outline.
            SetButtonBorderRadius(timeoutButton, 10);
            SetButtonBorderRadius(readyButton, 10);
            SetButtonBorderRadius(coachingButton, 10);
            SetButtonBorderRadius(meetingButton, 10);
            SetButtonBorderRadius(lunchButton, 10);
            SetButtonBorderRadius(trainingButton, 10);
            SetButtonBorderRadius(breakButton, 10);
            SetButtonBorderRadius(timeinButton, 10);
            SetButtonBorderRadius(attendanceButton, 10);
            SetButtonBorderRadius(logoutButton, 10);



            // Add event handler for the FormClosing event
            this.FormClosing += new FormClosingEventHandler(Form2_FormClosing);

            // checker runs synchronously inside the constructor, so the window cannot appear until
            // the ping and the POST finish. Because the designer leaves both Time In and Time Out
            // visible, they both stay visible if this check is skipped or its reply is not an
            // integer.
            checker(inputData);


        }

        // Event handler for the FormClosing event
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.ExitThread stops the message loop of the current thread and closes every
            // window on it, not just this one, so closing this form ends the UI thread.
            Application.ExitThread();
        }

        private void timeout_Click(object sender, EventArgs e)
        {
            // Time Out goes through a network check and a Yes/No confirmation before anything is
            // posted.
            sendtimeout();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised by timer1, which the constructor starts; it only refreshes the clock label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Update the label text with the current time
            DateTime currentTime = DateTime.Now;
            // The pattern gives the full weekday name, a two-digit day, the full month name, a
            // four-digit year and 24-hour time with seconds; the names follow the current culture.
            time.Text = currentTime.ToString("dddd, dd MMMM yyyy HH:mm:ss");
        }

        /// <summary>
        /// AddArc takes the bounding box of the ellipse, so a radius of 10 draws 10x10 boxes and
        /// corner curves with a radius of 5 pixels. For a 109x32 button, the top-right box starts
        /// at (99,0) and the bottom-right box at (99,22). Angles are measured in degrees clockwise
        /// from the x axis, and GraphicsPath joins one arc's end to the next arc's start with a
        /// straight edge.
        /// </summary>
        private void SetButtonBorderRadius(Button button, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(button.Width - radius, 0, radius, radius, 270, 90); // Top-right corner
            path.AddArc(button.Width - radius, button.Height - radius, radius, radius, 0, 90); // Bottom-right corner
            path.AddArc(0, button.Height - radius, radius, radius, 90, 90); // Bottom-left corner
            path.AddArc(0, 0, radius, radius, 180, 90); // Top-left corner
            path.CloseFigure(); // libgdiplus (Mono) paints nothing for a region made of an open figure
            // The Region clips both painting and mouse hit-testing to the path, so clicks in the
            // cut-off corner pixels do not reach the button.
            button.Region = new Region(path);
        }

        /// <summary>
        /// Every state handler uses the same pattern: color the clicked button with its own state
        /// color and white text, reset the other five to WhiteSmoke with black text, then post that
        /// state's code. sender is cast directly because only the ready button is wired to this
        /// handler.
        /// </summary>
        private void ready_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#80cc6b");
            btn.ForeColor = Color.White;

            // The other buttons are looked up by Name on each click instead of through their
            // designer fields, so these names must match the designer's Name values.
            Button button = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("training", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("break", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Ready sends "1"; coaching, meeting, lunch, training and break send "2" to "6". The
            // colors change before the post, so the highlight moves even when there is no
            // connection or the post fails.
            sendmestate("1");


        }

        private void coaching_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#fa9324");
            btn.ForeColor = Color.White;

            Button button = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("training", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("break", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Coaching's code; it must stay distinct from the codes the other five handlers send.
            sendmestate("2");
        }

        private void meeting_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#8435c2");
            btn.ForeColor = Color.White;
            Button button = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("training", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("break", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Meeting's code, sent after the other five buttons are reset.
            sendmestate("3");
        }

        private void lunch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#75d7f4");
            btn.ForeColor = Color.White;


            Button button = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("training", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("break", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Lunch's code; the state color was already applied above.
            sendmestate("4");

        }

        private void training_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#482c68");
            btn.ForeColor = Color.White;


            Button button = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("break", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Training's code.
            sendmestate("5");
        }

        private void break_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = ColorTranslator.FromHtml("#1c65be");
            btn.ForeColor = Color.White;

            Button button = this.Controls.Find("ready", true).FirstOrDefault() as Button;
            button.BackColor = System.Drawing.Color.WhiteSmoke;
            button.ForeColor = Color.Black;
            Button button2 = this.Controls.Find("coaching", true).FirstOrDefault() as Button;
            button2.BackColor = System.Drawing.Color.WhiteSmoke;
            button2.ForeColor = Color.Black;

            Button button3 = this.Controls.Find("meeting", true).FirstOrDefault() as Button;
            button3.BackColor = System.Drawing.Color.WhiteSmoke;
            button3.ForeColor = Color.Black;

            Button button4 = this.Controls.Find("lunch", true).FirstOrDefault() as Button;
            button4.BackColor = System.Drawing.Color.WhiteSmoke;
            button4.ForeColor = Color.Black;

            Button button5 = this.Controls.Find("training", true).FirstOrDefault() as Button;
            button5.BackColor = System.Drawing.Color.WhiteSmoke;
            button5.ForeColor = Color.Black;
            // Break's code, the last of the six.
            sendmestate("6");
        }

        /// <summary>
        /// There are three gates. If no network adapter is available, only a console line is
        /// written. If the ping does not succeed, a message box is shown. Otherwise a confirmation
        /// dialog opens, and only Yes reaches timeoutack; choosing No sends nothing.
        /// </summary>
        public void sendtimeout()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                Ping pingSender = new Ping();
                PingReply reply = null;
                try
                {
                    // Ping.Send with only a host name waits for up to its default 5-second
                    // timeout, and it blocks the UI thread for that time because it runs on the
                    // click path.
                    reply = pingSender.Send("www.google.com");
                }
                catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
                {
                    // No reply (the host could not be resolved or reached): the no-connection message below is shown
                }

                // Check if the ping was successful
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    // The local function keeps the dialog and the post together so the try below
                    // covers both; timeoutack is always passed 1 here.
                    void confirm()
                    {
                        DialogResult dialogResult = MessageBox.Show("Is your time log accurate? Please make a time adjustment if you need to modify your time log. You can automatically acknowledge your time log for this day by selecting YES.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dialogResult == DialogResult.Yes)
                        {
                            // User clicked Yes button

                            timeoutack(1);


                        }

                    }
                    // Only WebException is caught. That covers connection failures and non-success
                    // HTTP status codes from GetRequestStream and GetResponse; any other exception
                    // leaves this method and reaches the click handler.
                    try
                    {
                        confirm();
                    }
                    catch (WebException ex)
                    {
                        Console.WriteLine("An error occurred: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("You don't have internet connection. Please try again Later.");
                }
            }
            else
            {
                Console.WriteLine("No internet connection.");
            }

        }
       

        /// <summary>
        /// Posts the time-out with ack as a plain integer. The reply text decides the outcome:
        /// empty text counts as success and swaps the buttons, and any other text is shown to the
        /// user unchanged.
        /// </summary>
        public void timeoutack(int ack)
        {
            string machineName = System.Environment.MachineName;
            string userName = Environment.UserName;
            // Takes the first IPv4 entry from the host's DNS lookup; First throws
            // InvalidOperationException when only IPv6 or no addresses are returned.
            string ipAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
            string macAddress = "";
            // Every matching interface overwrites macAddress, so the last match in enumeration
            // order wins, not the first. Matching requires the interface to be up, its description
            // not to contain "Virtual" or "Pseudo" (a case-sensitive test), and a non-empty
            // address. PhysicalAddress.ToString gives hex digits with no separators, and an empty
            // string is sent when nothing matches.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up &&
                    !ni.Description.Contains("Virtual") &&
                    !ni.Description.Contains("Pseudo") &&
                    ni.GetPhysicalAddress().ToString() != "")
                {
                    macAddress = ni.GetPhysicalAddress().ToString();
                }
            }
            // This setting is process-wide and affects every connection opened afterwards through
            // ServicePointManager, so it has to be set before the request connects.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://timeclock.example/api/timeout.php");
            // Each value is percent-encoded so that an '&' or '=' in a machine or user name cannot
            // split or add form fields; ack is an int and needs no escaping.
            string postData = "macaddr=" + Uri.EscapeDataString(macAddress);
            postData += "&ipaddr=" + Uri.EscapeDataString(ipAddress);
            postData += "&pcname=" + Uri.EscapeDataString(machineName);
            postData += "&id=" + Uri.EscapeDataString(idn);
            postData += "&ack=" + ack;
            postData += "&username=" + Uri.EscapeDataString(userName);

            // After EscapeDataString the body holds only ASCII characters, so its UTF-8 byte count
            // equals its character count, and ContentLength must match that byte count exactly or
            // writing the stream fails.
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);

            // Set the request method and content type
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = byteArray.Length;

            // Write the POST data to the request body
            using (Stream dataStream = request.GetRequestStream())
            {
                dataStream.Write(byteArray, 0, byteArray.Length);
            }

            // Get the response from the server
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // Read the response content
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string responseContent = reader.ReadToEnd();

                // Only an exactly empty reply counts as success, so even a stray newline from the
                // server sends the reply to the message box instead of swapping the buttons.
                if(responseContent == "")
                {
                    timeout.Hide();
                    timein.Show();
                }
                else
                {
                    MessageBox.Show(responseContent);
                }
               
            }
        }

        /// <summary>
        /// Uses the same network and ping gates as the other actions, then posts stat for this ID.
        /// Unlike the time-in and time-out flows, nothing in the reply changes the form or is shown
        /// to the user.
        /// </summary>
        public void sendmestate(string stat)
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                Ping pingSender = new Ping();
                PingReply reply = null;
                try
                {
                    reply = pingSender.Send("www.google.com");
                }
                catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
                {
                    // No reply (the host could not be resolved or reached): the no-connection message below is shown
                }

                // Check if the ping was successful
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    void poststate()
                    {


                        string machineName = System.Environment.MachineName;
                        string userName = Environment.UserName;
                        string ipAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
                        string macAddress = "";
                        foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                        {
                            if (ni.OperationalStatus == OperationalStatus.Up &&
                                !ni.Description.Contains("Virtual") &&
                                !ni.Description.Contains("Pseudo") &&
                                ni.GetPhysicalAddress().ToString() != "")
                            {
                                macAddress = ni.GetPhysicalAddress().ToString();
                            }
                        }
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://timeclock.example/api/adherence.php");
                        string postData = "macaddr=" + Uri.EscapeDataString(macAddress);
                        postData += "&ipaddr=" + Uri.EscapeDataString(ipAddress);
                        postData += "&pcname=" + Uri.EscapeDataString(machineName);
                        // This endpoint receives the ID under agentID, while the time-in, time-out
                        // and check endpoints receive it as id.
                        postData += "&agentID=" + Uri.EscapeDataString(idn);
                        postData += "&username=" + Uri.EscapeDataString(userName);
                        postData += "&status=" + Uri.EscapeDataString(stat);


                        byte[] byteArray = Encoding.UTF8.GetBytes(postData);

                        // Set the request method and content type
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        request.ContentLength = byteArray.Length;

                        // Write the POST data to the request body
                        using (Stream dataStream = request.GetRequestStream())
                        {
                            dataStream.Write(byteArray, 0, byteArray.Length);
                        }

                        // Get the response from the server
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        // Read the response content
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseContent = reader.ReadToEnd();

                        }

                    }
                    try
                    {
                        poststate();
                    }
                    catch (WebException ex)
                    {
                        Console.WriteLine("An error occurred: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("You don't have internet connection. Please try again Later.");
                }
            }
            else
            {
                Console.WriteLine("No internet connection.");
            }
        }
        /// <summary>
        /// Time In is posted without a confirmation dialog, unlike Time Out.
        /// </summary>
        private void timein_Click(object sender, EventArgs e)
        {
            sendtimein();
        }
        /// <summary>
        /// Uses the same gates and failure messages as sendtimeout, but posts straight away once
        /// the ping succeeds.
        /// </summary>
        public void sendtimein()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                Ping pingSender = new Ping();
                PingReply reply = null;
                try
                {
                    reply = pingSender.Send("www.google.com");
                }
                catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
                {
                    // No reply (the host could not be resolved or reached): the no-connection message below is shown
                }

                // Check if the ping was successful
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    void posttimein()
                    {
                        string machineName = System.Environment.MachineName;
                        string userName = Environment.UserName;
                        string ipAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
                        string macAddress = "";

                        foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                        {
                            if (ni.OperationalStatus == OperationalStatus.Up &&
                                !ni.Description.Contains("Virtual") &&
                                !ni.Description.Contains("Pseudo") &&
                                ni.GetPhysicalAddress().ToString() != "")
                            {
                                macAddress = ni.GetPhysicalAddress().ToString();
                            }
                        }
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://timeclock.example/api/timein.php");
                        string postData = "macaddr=" + Uri.EscapeDataString(macAddress);
                        postData += "&ipaddr=" + Uri.EscapeDataString(ipAddress);
                        postData += "&pcname=" + Uri.EscapeDataString(machineName);
                        postData += "&id=" + Uri.EscapeDataString(idn);
                        postData += "&username=" + Uri.EscapeDataString(userName);

                        byte[] byteArray = Encoding.UTF8.GetBytes(postData);

                        // Set the request method and content type
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        request.ContentLength = byteArray.Length;

                        // Write the POST data to the request body
                        using (Stream dataStream = request.GetRequestStream())
                        {
                            dataStream.Write(byteArray, 0, byteArray.Length);
                        }

                        // Get the response from the server
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        // Read the response content
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseContent = reader.ReadToEnd();

                            int intValue;

                            // int.TryParse allows leading and trailing whitespace, so a reply of "
                            // 1\n" still counts as 1. A reply of 1 hides Time In and shows Time
                            // Out, any other integer is shown in a message box, and a non-integer
                            // is only logged, so the buttons stay as they were.
                            if (int.TryParse(responseContent, out intValue))
                            {
                                Console.WriteLine("Valid integer: " + intValue);
                                if(intValue == 1)
                                {
                                    timein.Hide();
                                    timeout.Show();
                                }
                                else
                                {
                                    MessageBox.Show(responseContent);
                                }
                            }
                            else
                            {
                                Console.WriteLine("Invalid integer");
                            }
                        }

                    }
                    try
                    {
                        posttimein();
                    }
                    catch (WebException ex)
                    {
                        Console.WriteLine("An error occurred: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("You don't have internet connection. Please try again Later.");
                }
            }
            else
            {
                Console.WriteLine("No internet connection.");
            }

        }

        /// <summary>
        /// The parameter idn hides the property of the same name; the constructor passes the same
        /// value, which lets this method run without relying on the property. The local function is
        /// only declared here and runs after the gates below.
        /// </summary>
        public void checker(string idn)
        {
            void postcheck(string id)
            {

                string machineName = System.Environment.MachineName;
                string userName = Environment.UserName;
                string ipAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
                string macAddress = "";

                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up &&
                        !ni.Description.Contains("Virtual") &&
                        !ni.Description.Contains("Pseudo") &&
                        ni.GetPhysicalAddress().ToString() != "")
                    {
                        macAddress = ni.GetPhysicalAddress().ToString();
                    }
                }
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://timeclock.example/api/checker.php");
                string postData = "macaddr=" + Uri.EscapeDataString(macAddress);
                postData += "&ipaddr=" + Uri.EscapeDataString(ipAddress);
                postData += "&pcname=" + Uri.EscapeDataString(machineName);
                postData += "&id=" + Uri.EscapeDataString(id);
                postData += "&username=" + Uri.EscapeDataString(userName);

                byte[] byteArray = Encoding.UTF8.GetBytes(postData);

                // Set the request method and content type
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;

                // Write the POST data to the request body
                using (Stream dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }

                // Get the response from the server
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // Read the response content
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {

                    string responseContent = reader.ReadToEnd();

                    int intValue;

                    // 1 means the ID is already timed in, so Time Out is offered. Any other
                    // integer offers Time In. A non-integer reply leaves both buttons visible, as
                    // the designer set them.
                    if (int.TryParse(responseContent, out intValue))
                    {
                        Console.WriteLine("Valid integer: " + intValue);
                        if (intValue == 1)
                        {
                            timein.Hide();
                            timeout.Show();
                        }
                        else
                        {
                            timein.Show();
                            timeout.Hide();
                        }
                    }
                    else
                    {
                        Console.WriteLine("Invalid integer");
                    }
                }

            }
            

            if (NetworkInterface.GetIsNetworkAvailable())
            {
                Ping pingSender = new Ping();
                PingReply reply = null;
                try
                {
                    reply = pingSender.Send("www.google.com");
                }
                catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
                {
                    // No reply (the host could not be resolved or reached): the no-connection message below is shown
                }

                // Check if the ping was successful
                if (reply != null && reply.Status == IPStatus.Success)
                {

                    // Only WebException is caught, so a failure in the DNS lookup or in building
                    // the body leaves the constructor as an exception.
                    try
                    {
                        postcheck(idn);
                    }
                    catch (WebException ex)
                    {
                        Console.WriteLine("An error occurred: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("You don't have internet connection. Please try again Later.");
                }
            }
            else
            {
                Console.WriteLine("No internet connection.");
            }
        }

        private void attendance_Click(object sender, EventArgs e)
        {
            // Uses the stored idn, the same ID that the requests send.
            openatt(idn);
        }
        private void openatt(string id)
        {
            // The ID is concatenated into the query string exactly as it was received.
            string url = "https://portal.example/portal/employee/attendance.php?nexusappID=" + id;
            try
            {
                Console.Write(url);
                // Process.Start hands the URL to the system to open. Any exception from the launch
                // is caught below and only written to the console.
                System.Diagnostics.Process.Start(url);

            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
            }
        }

        private void logout_Click(object sender, EventArgs e)
        {
            // The NEXUS instance is shown before this form is disposed, so a window is still open
            // afterwards.
            NEXUS f = new NEXUS();
            f.Show();
            // Dispose also disposes the designer's components container, which holds timer1, so
            // the clock stops; none of this form's controls may be used after this line.
            this.Dispose();
        }
    }
}
