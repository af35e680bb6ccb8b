using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using nexus;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job, through NEXUS and Form2 as the program joins them, against the timeclock stand-in
// (stubs/timeclock_server.py, started by stubs/setup.sh). No test may reach a message box: it blocks.
public class JobTests
{
    static int nextId = (int)(DateTime.Now.Ticks / 10000 % 100000000);

    static string NewId() => (++nextId).ToString();

    static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

    static Form2 Open(string id)
    {
        Form2 form = new Form2(id);
        form.Show();
        return form;
    }

    static void TimeInAtServer(string id) =>
        new WebClient().UploadString("https://timeclock.example/api/timein.php", "id=" + id);

    // What the stand-in has recorded (it keeps it in timeclock.json in the temp folder).
    static Dictionary<string, object> State() =>
        (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(
            File.ReadAllText(Path.Combine(Path.GetTempPath(), "timeclock.json")));

    static IEnumerable<Dictionary<string, object>> Records(string list) =>
        ((object[])State()[list]).Cast<Dictionary<string, object>>();

    // Runs the program's Main; `step` runs once its message loop is up. True when Main returned by itself.
    static bool RunProgram(Action step)
    {
        bool ended = true;
        Timer start = new Timer { Interval = 200 }, guard = new Timer { Interval = 20000 };
        start.Tick += (s, e) => { start.Stop(); step(); };
        guard.Tick += (s, e) => { guard.Stop(); ended = false; Application.ExitThread(); };
        start.Start();
        guard.Start();
        typeof(NEXUS).Assembly.EntryPoint.Invoke(null, null);
        start.Dispose();
        guard.Dispose();
        return ended;
    }

    // Runs `act` and returns what it wrote to the console.
    static string ConsoleOutput(Action act)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { act(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    // Runs `act` with the timeclock server out of reach (its requests go to a closed port); returns what it wrote to the console.
    static string WithServerDown(Action act)
    {
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
        try { return ConsoleOutput(act); }
        finally { WebRequest.DefaultWebProxy = proxy; }
    }

    // Closes a message box that `act` opens and fails, so that a wrong branch fails the test instead of blocking it.
    static void NoMessageBox(Action act)
    {
        bool shown = false;
        Timer dismiss = new Timer { Interval = 500 };
        dismiss.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is NEXUS || f is Form2)).ToList())
            {
                shown = true;
                box.Close();
            }
        };
        dismiss.Start();
        try { act(); }
        finally { dismiss.Dispose(); }
        Assert.False(shown, "a message box was shown");
    }

    static void LogIn(NEXUS login, string id)
    {
        Find(login, "textBox1").Text = id;
        ((Button)Find(login, "login")).PerformClick();
    }

    [Fact]
    public void StartOpensTheLoginWindowAndClosingItEndsTheProgram()
    {
        string title = null;
        bool ended = RunProgram(() =>
        {
            NEXUS login = Application.OpenForms.OfType<NEXUS>().Single(f => f.Visible);
            title = login.Text;
            login.Close();
        });
        Assert.Equal("NEXUS", title);
        Assert.True(ended);
    }

    [Fact]
    public void ClosingTheMainWindowOrALoginWindowAfterLogoutEndsTheProgram()
    {
        Assert.True(RunProgram(() =>
        {
            LogIn(Application.OpenForms.OfType<NEXUS>().Single(), NewId());
            Application.OpenForms.OfType<Form2>().Single().Close();
        }));
        Assert.True(RunProgram(() =>
        {
            LogIn(Application.OpenForms.OfType<NEXUS>().Single(), NewId());
            ((Button)Find(Application.OpenForms.OfType<Form2>().Single(), "logout")).PerformClick();
            Application.OpenForms.OfType<NEXUS>().Single(f => f.Visible).Close();
        }));
        Assert.Empty(Application.OpenForms.Cast<Form>());
    }

    [Fact]
    public void LogInOpensTheMainWindowShowingTheId()
    {
        string id = NewId();
        using (NEXUS login = new NEXUS())
        {
            login.Show();
            LogIn(login, id);
            using (Form2 main = Application.OpenForms.OfType<Form2>().Single())
            {
                Assert.Equal(id, Find(main, "idnumber").Text);
                Assert.True(main.Visible);
                Assert.False(login.Visible);
            }
        }
    }

    [Fact]
    public void ClockShowsTheCurrentDateAfterTimerTicks()
    {
        using (Form2 main = Open(NewId()))
        {
            Control time = Find(main, "time");
            for (DateTime until = DateTime.Now.AddSeconds(5); time.Text == "Time" && DateTime.Now < until;)
                Application.DoEvents();
            Assert.StartsWith(DateTime.Now.ToString("dddd, dd MMMM yyyy "), time.Text);
        }
    }

    [Fact]
    public void OnOpenTheButtonMatchesWhetherTheIdIsTimedIn()
    {
        string timedIn = NewId();
        TimeInAtServer(timedIn);
        using (Form2 main = Open(timedIn))
        {
            Assert.True(Find(main, "timeout").Visible);
            Assert.False(Find(main, "timein").Visible);
        }
        using (Form2 main = Open(NewId()))
        {
            Assert.True(Find(main, "timein").Visible);
            Assert.False(Find(main, "timeout").Visible);
        }
        Form2 opened = null;
        Assert.Contains("An error occurred", WithServerDown(() => opened = Open(NewId())));
        using (opened)
            Assert.True(opened.Visible);
    }

    [Fact]
    public void TimeInRecordsTheIdAndSwapsToTimeOut()
    {
        string id = NewId();
        using (Form2 main = Open(id))
        {
            Assert.Contains("An error occurred", WithServerDown(((Button)Find(main, "timein")).PerformClick));
            Assert.True(Find(main, "timein").Visible);
            ((Button)Find(main, "timein")).PerformClick();
            Assert.True(((Dictionary<string, object>)State()["timed_in"]).ContainsKey(id));
            Assert.True(Find(main, "timeout").Visible);
            Assert.False(Find(main, "timein").Visible);
        }
    }

    [Fact]
    public void TimeOutRecordsTheAckAndSwapsToTimeIn()
    {
        string id = NewId();
        TimeInAtServer(id);
        using (Form2 main = Open(id))
        {
            NoMessageBox(() => main.timeoutack(1));
            Assert.Equal("1", Records("shifts").Single(s => (string)s["id"] == id)["ack"]);
            Assert.True(Find(main, "timein").Visible);
            Assert.False(Find(main, "timeout").Visible);
        }
    }

    [Fact]
    public void StatusButtonsPostTheirNumberAndColourTheClickedOne()
    {
        string id = NewId();
        using (Form2 main = Open(id))
        {
            ((Button)Find(main, "coaching")).PerformClick();
            Assert.Equal(ColorTranslator.FromHtml("#fa9324").ToArgb(), Find(main, "coaching").BackColor.ToArgb());
            ((Button)Find(main, "ready")).PerformClick();
            Assert.Equal(ColorTranslator.FromHtml("#80cc6b").ToArgb(), Find(main, "ready").BackColor.ToArgb());
            foreach (string other in new[] { "coaching", "meeting", "lunch", "training", "break" })
                Assert.Equal(Color.WhiteSmoke.ToArgb(), Find(main, other).BackColor.ToArgb());
            Assert.Contains("An error occurred", WithServerDown(((Button)Find(main, "lunch")).PerformClick));
            Assert.Equal(new object[] { "2", "1" },
                Records("statuses").Where(s => (string)s["agentID"] == id).Select(s => s["status"]));
        }
    }

    [Fact]
    public void AttendanceWritesThePortalUrlWithTheId()
    {
        string id = NewId();
        string output;
        using (Form2 main = Open(id))
            output = ConsoleOutput(((Button)Find(main, "attendance")).PerformClick);
        Assert.Contains("https://portal.example/portal/employee/attendance.php?nexusappID=" + id, output);
    }

    [Fact]
    public void LogoutOpensALoginWindowAndDisposesTheMainWindow()
    {
        Form2 main = Open(NewId());
        ((Button)Find(main, "logout")).PerformClick();
        using (NEXUS login = Application.OpenForms.OfType<NEXUS>().Single())
        {
            Assert.True(main.IsDisposed);
            Assert.True(login.Visible);
        }
    }
}
