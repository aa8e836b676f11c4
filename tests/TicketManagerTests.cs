/*
 * Opens the main window and its action forms against the host's prepared bookings and checks what
 * the agent sees: the listed tickets, the selected ticket's display, and the dialogs for void,
 * revalidate and exchange. It also checks the map from coupons to segments, the revalidation
 * results and the test-command form. Before each test the constructor restarts the service and
 * makes sure the carrier data is in place; most tests then open the window through WithMainWindow
 * and answer its dialogs in a callback that records their texts. One test starts the whole program
 * twice in a separate application domain with a private settings folder, and another adds a
 * registry uninstall entry to check that exchange is refused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenvato.GDTools;
using Fenvato.TicketManager;
using Viewpoint;
using Xunit;

namespace Fenvato.Tests
{
    public class TicketManagerTests
    {
        public TicketManagerTests()
        {
            ViewpointSrv.Restart();
            ProgramFolder.EnsureCarrierData();
        }

        /// <summary>
        /// Opens the main window on the open booking, runs the test's steps on it while answering
        /// the dialogs they open, and gives the dialogs' texts.
        /// </summary>
        static List<string> WithMainWindow(Action<Form1> steps, Func<Form, string, DialogResult> answer)
        {
            return Dialogs.Answer(() =>
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    Application.DoEvents();
                    steps(form);
                    form.Close();
                }
            }, answer);
        }

        static string[] Listed(Form1 form)
        {
            // The items are strings: a name followed by a ticket number, or plain passenger names
            // when the booking lists no tickets.
            return Dialogs.Find<ComboBox>(form, "etktComboBox").Items.Cast<string>().ToArray();
        }

        static string Display(Form1 form)
        {
            return Dialogs.Find<TextBox>(form, "textBox1").Text;
        }

        /// <summary>
        /// Processing pending messages after the index change lets the display follow before the
        /// test reads it.
        /// </summary>
        static void Select(Form1 form, int index)
        {
            Dialogs.Find<ComboBox>(form, "etktComboBox").SelectedIndex = index;
            Application.DoEvents();
        }

        [Fact]
        public void MainWindowListsTheTicketsAndShowsTheSelectedOne()
        {
            List<string> dialogs = WithMainWindow(form =>
            {
                // On a normal open the status bar shows Ready and no dialog appears.
                Assert.Equal("Ready", Dialogs.Find<StatusStrip>(form, "statusStrip1").Items[0].Text);
                Assert.Equal(new[] { "SMITH/JOHN   0017654321001-002", "SMITH/EMMA   1257654321003" }, Listed(form));
                Assert.StartsWith("TKT: 001 7654 321001-002     NAME: SMITH/JOHN", Display(form));
                Select(form, 1);
                Assert.StartsWith("TKT: 125 7654 321003     NAME: SMITH/EMMA", Display(form));
            }, (f, t) => DialogResult.OK);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void BookingWithoutTicketsAsksForANumberBeforeVoidRevalidateOrExchange()
        {
            // A booking without tickets lists passengers instead, and the label changes to
            // Passengers:.
            Host.MakeTerminalEntry("*R4TNW8");
            int asked = 0;
            List<string> dialogs = WithMainWindow(form =>
            {
                Assert.Equal("Passengers:", Dialogs.Find<Label>(form, "label1").Text);
                Assert.Equal(new[] { "JONES/PETER", "JONES/MARY", "JONES/TOM" }, Listed(form));
                Assert.Contains("TICKETING RECORD NOT FOUND", Display(form));

                // Revalidate asks for a ticket number; the first ask is cancelled, so the list and
                // display stay as they were.
                Dialogs.Click(form, "revalidateButton");
                Assert.Contains("TICKETING RECORD NOT FOUND", Display(form));
                Assert.Equal(new[] { "JONES/PETER", "JONES/MARY", "JONES/TOM" }, Listed(form));

                // The number typed at the second ask is listed and displayed, and the void form
                // opens for it.
                Dialogs.Click(form, "voidButton");
                Assert.Equal(new[] { "BROWN/DAVID   2207654321010" }, Listed(form));
                Assert.StartsWith("TKT: 220 7654 321010     NAME: BROWN/DAVID", Display(form));
            }, (f, text) =>
            {
                // Only the second Ticket not found prompt is answered with a number; the first
                // prompt and every other dialog get Cancel.
                if ("Ticket not found" != text || ++asked < 2)
                    return DialogResult.Cancel;
                // The prompt must have exactly one text box, or Single fails.
                f.Controls.OfType<TextBox>().Single().Text = "2207654321010";
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "Ticket not found", "Ticket not found", "ETicket Void" }, dialogs);
        }

        [Fact]
        public void IgnoreAndReEnterIsSentOnlyWhenTheAgentAgrees()
        {
            // This booking's display starts with IGNORE AND RE-ENTER, and with a passenger listed
            // in place of a ticket the actions have nothing to act on.
            Host.MakeTerminalEntry("*M2PLQ5");
            List<string> refused = WithMainWindow(form =>
            {
                Assert.Equal(new[] { "BROWN/DAVID" }, Listed(form));
                Assert.StartsWith("IGNORE AND RE-ENTER", Display(form));
                // A passenger listed in place of a ticket gives the actions no ticket to act on.
                Dialogs.Click(form, "revalidateButton");
                Dialogs.Click(form, "exchangeButton");
                Dialogs.Click(form, "voidButton");
            }, (f, t) => DialogResult.No);
            // Both recorded dialogs are the host's prompt to ignore, answered No.
            Assert.Equal(2, refused.Count);
            Assert.All(refused, text => Assert.StartsWith("The Host needs you to ignore", text));

            // When the prompt is answered Yes, the ticket is listed and displayed, and that prompt
            // is the only dialog.
            List<string> accepted = WithMainWindow(form =>
            {
                Assert.Equal(new[] { "BROWN/DAVID   2207654321010" }, Listed(form));
                Assert.StartsWith("TKT: 220 7654 321010", Display(form));
            }, (f, t) => DialogResult.Yes);
            Assert.Single(accepted);
        }

        [Fact]
        public void ActionsTakeTheSelectedTicketWhenTheHostCannotShowAnEarlierOne()
        {
            // This booking lists two tickets; each action starts with the second one selected and
            // must carry that ticket into its form.
            Host.MakeTerminalEntry("*V6GRNS");
            List<string> tickets = new List<string>();
            WithMainWindow(form =>
            {
                Assert.Equal(new[] { "GREEN/ANNA   0067854321020", "GREEN/DORA   0067854321023" }, Listed(form));
                foreach (string button in new[] { "voidButton", "revalidateButton", "exchangeButton" })
                {
                    Select(form, 1);
                    Assert.StartsWith("TKT: 006 7854 321023     NAME: GREEN/DORA", Display(form));
                    Dialogs.Click(form, button);
                }
            }, (f, t) =>
            {
                // The revalidate form shows the ticket in label3 and the other forms in lTicket;
                // each form is cancelled once it has been read.
                tickets.Add(f.Controls.Find(f is RevalidateForm ? "label3" : "lTicket", true).Single().Text);
                return DialogResult.Cancel;
            });
            Assert.Equal(3, tickets.Count);
            Assert.All(tickets, text => Assert.EndsWith("GREEN/DORA  0067854321023", text));
        }

        [Fact]
        public void CouponsAreMappedToTheirSegmentsFromTheSegmentDisplay()
        {
            // Outer keys are ticket numbers, and each inner map goes from coupon number to segment
            // number; for example, coupon 1 of the second document is segment 3.
            Dictionary<string, Dictionary<string, string>> map = Helper.GetCouponToSegmentMap(false);
            Assert.Equal(new Dictionary<string, string> { { "1", "1" }, { "2", "2" } }, map["0017654321001"]);
            Assert.Equal(new Dictionary<string, string> { { "1", "3" } }, map["0017654321002"]);
            Assert.Equal(new Dictionary<string, string> { { "1", "1" }, { "2", "2" }, { "3", "3" } }, map["1257654321003"]);
        }

        /// <summary>
        /// Selects every coupon, ticks the confirmation, types the NVB and submits; returning None
        /// leaves the form open, and every other dialog is answered OK.
        /// </summary>
        static DialogResult RevalidateAll(Form f, string nvb)
        {
            if (!(f is RevalidateForm))
                return DialogResult.OK;
            Dialogs.Click(f, "selectAllButton");
            Dialogs.Find<CheckBox>(f, "cbConfirm").Checked = true;
            Dialogs.Find<TextBox>(f, "nvbTextBox").Text = nvb;
            Dialogs.Click(f, "button2");
            return DialogResult.None;
        }

        [Fact]
        public void RevalidationSendsTkretsPerOpenCouponAndOffloadsACheckedInBACoupon()
        {
            // The NVB is five days ahead, in ddMMM upper case; the ticket display later shows it
            // with the two-digit year appended.
            string nvb = DateTime.Today.AddDays(5).ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpper();
            // For the first ticket, two coupons succeed and the third coupon's carrier answers
            // that it does not support revalidation.
            List<string> john = WithMainWindow(form => Dialogs.Click(form, "revalidateButton"), (f, t) => RevalidateAll(f, nvb));
            Assert.Equal("ETicket Revalidate", john[0]);
            Assert.StartsWith("Revalidation successful of coupon BA 117", john[1]);
            Assert.StartsWith("Revalidation successful of coupon AA 1", john[2]);
            Assert.Equal("This airline does not support the revalidation process", john[3]);
            Assert.Contains("OPEN    " + nvb + DateTime.Today.AddDays(5).ToString("yy"), string.Concat(Host.GetRawTicketHTEData("0017654321001")));

            // With an empty NVB, revalidation of the second ticket's first coupon fails, and the
            // booking's SI lines then hold an offload entry for that coupon's flight.
            List<string> emma = WithMainWindow(form =>
            {
                Select(form, 1);
                Dialogs.Click(form, "revalidateButton");
            }, (f, t) => RevalidateAll(f, ""));
            Assert.StartsWith("Revalidation failed for coupon BA 117", emma[1]);
            Assert.Equal("This airline does not support the revalidation process", emma[2]);
            Assert.Contains("SI BA OFLD BA117/LHRJFK/", string.Concat(Host.MakeTerminalEntry("*SI")));
        }

        [Fact]
        public void RevalidationKeepsEachRowWithItsCouponAndWritesEnglishMonths()
        {
            DateTime nvb = DateTime.Today.AddDays(5);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A French culture would give French month names; the NVB is typed with invariant
            // English names, the display is checked for an English month, and the previous culture
            // is restored in finally.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            List<string> dialogs;
            try
            {
                dialogs = WithMainWindow(form => Dialogs.Click(form, "revalidateButton"), (f, t) =>
                {
                    if (f is RevalidateForm)
                    {
                        Dialogs.Click(f, "selectAllButton");
                        // After select-all the first row's segment number is cleared, so the first
                        // message is now for the coupon that came second in the earlier test.
                        Dialogs.Find<DataGridView>(f, "dgvRevalidate").Rows[0].Cells["SegmentNumber"].Value = "";
                    }
                    return RevalidateAll(f, nvb.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture));
                });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.StartsWith("Revalidation successful of coupon AA 1", dialogs[1]);
            Assert.Contains("OPEN    " + nvb.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpper(), string.Concat(Host.GetRawTicketHTEData("0017654321001")));
        }

        [Fact]
        public void RevalidateShowsNoCouponsForATicketItCannotFind()
        {
            // The form is built directly with a chunk for a ticket the host does not know; its
            // grid shows no rows, and submitting opens no other dialog.
            RevalidateForm form = new RevalidateForm(null, false);
            form.chunk = new HTEChunk(new List<string> { "TKT: 9997654321001     NAME: SMITH/JOHN" });
            int rows = -1;
            List<string> dialogs = Dialogs.Answer(() => form.ShowDialog(), (f, t) =>
            {
                rows = Dialogs.Find<DataGridView>(f, "dgvRevalidate").Rows.Count;
                return RevalidateAll(f, "");
            });
            Assert.Equal(0, rows);
            Assert.Equal(new[] { "ETicket Revalidate" }, dialogs);
        }

        [Fact]
        public void RevalidateStaysOpenUntilTheSegmentsAreConfirmed()
        {
            bool open = false;
            // Submitting without the confirmation shows a message asking to double check, and the
            // form stays open; the handler records whether FormClosed fired during the click.
            List<string> dialogs = WithMainWindow(form => Dialogs.Click(form, "revalidateButton"), (f, t) =>
            {
                if (!(f is RevalidateForm))
                    return DialogResult.OK;
                bool closed = false;
                f.FormClosed += delegate { closed = true; };
                Dialogs.Click(f, "button2");
                open = !closed;
                return DialogResult.Cancel;
            });
            Assert.StartsWith("Please double check", dialogs[1]);
            Assert.True(open);
        }

        /// <summary>
        /// Starts the program as it starts itself, in a domain of its own, so that it reads its
        /// built config and keeps its settings where it does; runs steps on its main window, then
        /// closes it. Gives the display's colours as the steps left them.
        /// </summary>
        static int[] RunProgram(Action<Form1> steps)
        {
            // Xlib has one error handler for the process; the program's domain sets its own, which
            // goes with the domain, so the one before is put back after.
            IntPtr errorHandler = XSetErrorHandler(IntPtr.Zero);
            // Setting a null handler returns the current one, which is put straight back; the same
            // pointer is set again once the domain has been unloaded.
            XSetErrorHandler(errorHandler);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            // The program's config file beside its assembly is used as the new domain's config.
            setup.ConfigurationFile = typeof(Form1).Assembly.Location + ".config";
            AppDomain domain = AppDomain.CreateDomain("Fenvato.TicketManager", null, setup);
            try
            {
                // The steps go to the new domain through SetData under the key steps, and the
                // colours come back under the key colours; RunProgramInThisDomain uses the same
                // keys.
                domain.SetData("steps", steps);
                domain.DoCallBack(RunProgramInThisDomain);
                return (int[])domain.GetData("colours");
            }
            finally
            {
                // Unloading in finally also runs when the steps or an assertion throw.
                AppDomain.Unload(domain);
                XSetErrorHandler(errorHandler);
            }
        }

        [System.Runtime.InteropServices.DllImport("libX11")]
        static extern IntPtr XSetErrorHandler(IntPtr handler);

        static void RunProgramInThisDomain()
        {
            // Runs inside the new domain: the timer checks every 50 ms until the main window is
            // visible and loaded, then stops and queues the steps on the window's thread.
            Action<Form1> steps = (Action<Form1>)AppDomain.CurrentDomain.GetData("steps");
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (null == form || !form.Visible || !Dialogs.IsLoaded(form))
                    return;
                timer.Stop();
                // BeginInvoke runs the steps on the window's thread after the tick handler has
                // returned.
                form.BeginInvoke(new MethodInvoker(delegate
                {
                    steps(form);
                    TextBox display = Dialogs.Find<TextBox>(form, "textBox1");
                    // Stores the display's background and foreground colours as ARGB ints, in that
                    // order, for RunProgram to return.
                    AppDomain.CurrentDomain.SetData("colours", new[] { display.BackColor.ToArgb(), display.ForeColor.ToArgb() });
                    form.Close();
                }));
            };
            timer.Start();
            // ExecuteAssembly runs the program's entry point and returns when it ends; every
            // dialog the program opens is answered OK.
            Dialogs.Answer(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(Form1).Assembly.Location), (f, t) => DialogResult.OK);
        }

        static void ChooseBackgroundColour(Form1 form)
        {
            // The main menu has exactly one top-level item; the first entry of its drop-down is
            // clicked.
            Dialogs.Find<MenuStrip>(form, "menuStrip1").Items.OfType<ToolStripMenuItem>().Single().DropDownItems[0].PerformClick();
        }

        [Fact]
        public void DisplayColoursAreKeptForTheNextRun()
        {
            // A new user: Mono keeps the user's settings under XDG_DATA_HOME, here a folder of the test's.
            string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            try
            {
                // The first run changes the background, which must then differ from blue; a second
                // run with no steps must show the same two colours, read back from settings in the
                // test's folder.
                int[] chosen = RunProgram(ChooseBackgroundColour);
                Assert.NotEqual(Color.Blue.ToArgb(), chosen[0]);
                Assert.Equal(chosen, RunProgram(form => { }));
            }
            finally
            {
                // The environment variable is restored and the folder removed even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
                if (System.IO.Directory.Exists(folder))
                    System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ShowCommandsShowsEachEntryAndItsAnswer()
        {
            string shown = null;
            // TestForm sends data as a terminal entry; its dialog shows the entry after > followed
            // by the answer, and response holds the answer as returned.
            TestForm testForm = new TestForm(true);
            testForm.data = "*FF";
            Dialogs.Answer(() => Assert.Equal(DialogResult.OK, testForm.ShowDialog()), (f, t) =>
            {
                Application.DoEvents();
                shown = f.Controls.OfType<TextBox>().Single().Text;
                return DialogResult.OK;
            });
            Assert.StartsWith("> *FF", shown);
            Assert.Contains("FQ1 P1.SMITH/JOHN", shown);
            Assert.StartsWith("FILED FARES K7QX2M", testForm.response);
        }

        [Fact]
        public void ExchangeIsRefusedWhenRapidRepriceIsInstalledForThePlatingCarrier()
        {
            // While an uninstall entry with this display name exists under the current user,
            // exchange opens only the refusal message.
            const string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\FenvatoTestRapidReprice";
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key).SetValue("DisplayName", "Rapid Reprice Test");
            try
            {
                List<string> dialogs = WithMainWindow(form => Dialogs.Click(form, "exchangeButton"), (f, t) => DialogResult.OK);
                Assert.Equal(new[] { "Rapid Reprice is installed please use it for Manual Fares" }, dialogs);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key);
                // After the key is deleted, Reset restores the program's settings to their
                // defaults.
                Fenvato.TicketManager.Properties.Settings.Default.Reset();
            }
        }
    }
}
