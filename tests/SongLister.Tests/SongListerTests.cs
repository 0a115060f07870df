using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono wants one UI thread at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SongListerTests
{
    // Starts the laughlovesing.com stand-in once, on a free port, with a data file made here
    public class SiteFixture : IDisposable
    {
        // section, page, title, note, singer, posted minutes ago, story id
        public static readonly string[][] Items =
        {
            new[] { "MP3 Uploads", "love2", "Blue Moon", "Key of C, slow", "Alice", "2897", "1001" },
            new[] { "MP3 Uploads", "love2", "Unchained Melody", "For Valentine's", "Bob & Carol", "185", "1002" },
            new[] { "Recordings", "music", "Over the Rainbow", "First try", "Dana", "70", "2001" },
            new[] { "Recordings", "music", "Hallelujah", "Sung by moonlight", "Eve", "25", "2002" },
            new[] { "Recordings", "music", "Yesterday", "Acoustic", "Alice", "1", "2003" },
            new[] { "Videos", "videos", "Stand by Me", "", "Frank", "0", "3001" },
            new[] { "Videos", "videos", "Imagine", "", "Alice", "0", "3002" },
            new[] { "Videos", "videos", "Hey Jude", "", "Gina", "0", "3003" },
            new[] { "Videos", "videos", "Wonderwall", "", "Hank", "0", "3004" },
            new[] { "Videos", "videos", "Creep", "", "Ivy", "0", "3005" },
            new[] { "Videos", "videos", "Halo", "", "Dana", "0", "3006" },
            new[] { "Videos", "videos", "Jolene", "", "Eve", "0", "3007" },
            new[] { "Open Duets", "OpenDuets", "Islands in the Stream", "Need a partner", "Gina", "576000", "4001" },
            new[] { "Instrumentals", "Instrumentals", "Moon River", "Backing track", "Ivy", "43200", "6001" },
            new[] { "How-To Videos", "how", "How to warm up your voice", "", "", "0", "7001" },
        };

        /// <summary>
        /// The current time cut to the whole minute, so Posted values have no seconds and match the
        /// yyyy-MM-dd HH:mm text in the data file exactly; at 14:37:52 this is 14:37:00.
        /// </summary>
        public readonly DateTime Now = DateTime.Today.AddMinutes((int)DateTime.Now.TimeOfDay.TotalMinutes);
        private readonly Process Site;

        public SiteFixture()
        {
            string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestSite.txt");
            File.WriteAllLines(DataFile, Items.Select(i => i[0] + "|" + i[2] + "|" + i[3] + "|" + i[4] + "|" + Posted(i).ToString("yyyy-MM-dd HH:mm") + "|" + i[6]));

            int Port = FreePort();
            // Paths are quoted so a folder with spaces stays one argument; standard output is
            // redirected only so the next line can read from it.
            Site = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LaughLoveSing.exe") + "\" " + Port + " \"" + DataFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Site.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("SONGLISTER_SITE", "http://127.0.0.1:" + Port);
        }

        /// <summary>
        /// Port 0 lets the system choose an unused port; the listener is stopped at once so the
        /// port can be handed to another listener.
        /// </summary>
        public static int FreePort()
        {
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            return Port;
        }

        /// <summary>
        /// Turns the item's minutes-ago field into a time; for "185" this is Now minus 3 h 05 min.
        /// </summary>
        public DateTime Posted(string[] Item)
        {
            return Now.AddMinutes(-Convert.ToInt32(Item[5]));
        }

        public void Dispose()
        {
            Site.Kill();
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test but shares one SiteFixture, so the constructor
    /// clears saved state before every test while the server runs once.
    /// </summary>
    public class SongListerTests : IClassFixture<SiteFixture>, IDisposable
    {
        private readonly SiteFixture Site;
        private readonly string SettingsFile;
        private readonly string ListFile;
        private SongLister.SongLister Form;

        public SongListerTests(SiteFixture SiteIn)
        {
            Site = SiteIn;
            // A throwaway form used only to learn where settings and the list are stored; element
            // [1] of ConfirmPath's result is the path.
            using (SongLister.SongLister Paths = new SongLister.SongLister())
            {
                SettingsFile = Paths.ConfirmPath("Settings")[1];
                ListFile = Paths.ConfirmPath("List")[1];
            }
            // Without saved files the next form starts with default window values and an empty
            // list; File.Delete does nothing when the file is absent.
            File.Delete(SettingsFile);
            File.Delete(ListFile);
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
        }

        #region Helpers

        /// <summary>
        /// Disposing the previous form first lets a test start again in the same test and check
        /// what a restart restores from the saved files.
        /// </summary>
        private SongLister.SongLister Start()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            Form = new SongLister.SongLister();
            Form.Show();
            // Gives the Load and Shown handlers and the first layout time to run before the test
            // reads the form.
            Pump(200);
            return Form;
        }

        private void UpdateList()
        {
            // The asserts right after each call expect the read and the list refresh to be done
            // when PerformClick returns.
            Form.MainMenuStrip.Items["firstMenuToolStripMenuItem"].PerformClick();
        }

        // A user's click on a check box: it toggles and raises Click
        private void Click(string Name)
        {
            Raise(Form.Controls[Name], "OnClick", EventArgs.Empty);
        }

        private T Get<T>(string Name) where T : Control
        {
            // Controls[Name] only finds direct children of the form; a missing name gives null,
            // and the cast then yields null rather than throwing.
            return (T)Form.Controls[Name];
        }

        private static void Pump(int Ms, Func<bool> Until = null)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            // Runs the message loop in 10 ms steps until Ms has passed or Until is true;
            // Pump(3000, cond) returns as soon as cond holds. It never fails on timeout, so the
            // caller's asserts decide.
            while (Watch.ElapsedMilliseconds < Ms && (Until == null || !Until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void Raise(Control Target, string Method, EventArgs Args)
        {
            // Finds a non-public instance method taking exactly the runtime type of Args:
            // MouseEventArgs picks OnMouseUp(MouseEventArgs), ColumnClickEventArgs picks
            // OnColumnClick. A wrong name makes GetMethod return null, and Invoke then throws
            // NullReferenceException.
            Target.GetType().GetMethod(Method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { Args.GetType() }, null).Invoke(Target, new object[] { Args });
        }

        // A mouse-up in the middle of a cell, as a user's click reaches the list; returns what the text box showed
        private List<string> ClickCell(string ListName, int Row, int Column, int Ms)
        {
            List<string> Messages = new List<string>();
            TextBox TxtBoxMsg = Get<TextBox>("TxtBoxMsg");
            // Records every text the box shows, so a message that is shown and then cleared leaves
            // two entries.
            EventHandler Record = (s, e) => Messages.Add(TxtBoxMsg.Text);
            TxtBoxMsg.TextChanged += Record;

            // Aims at the cell's centre; a cell at X 100 with width 80 is clicked at x 140.
            System.Drawing.Rectangle Cell = Get<ObjectListView>(ListName).Items[Row].SubItems[Column].Bounds;
            Raise(Get<ObjectListView>(ListName), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, Cell.X + Cell.Width / 2, Cell.Y + Cell.Height / 2, 0));
            // Stops early once two texts have been seen, the message and the clearing that follows
            // it, or after Ms.
            Pump(Ms, () => Messages.Count >= 2);

            // Unhooked so later text changes in the test are not added to a list the caller
            // already holds.
            TxtBoxMsg.TextChanged -= Record;
            return Messages;
        }

        private static string[] Column(ObjectListView List, int ColumnIn)
        {
            // Reads the text the list displays, so it reflects filtering and sorting, not the
            // objects behind the rows.
            return List.Items.Cast<ListViewItem>().Select(i => i.SubItems[ColumnIn].Text).ToArray();
        }

        #endregion

        [Fact]
        public void StartOpensTheWindowAtFullHeightAndSavesSettings()
        {
            Start();

            Assert.Equal("Song Lister   1.0.0", Form.Text);
            Assert.True(Form.Visible);
            // With no settings file the form opens at 575 pixels high.
            Assert.Equal(575, Form.Height);
            Assert.True(Form.Bottom <= Screen.PrimaryScreen.WorkingArea.Bottom);
            Assert.Equal("575", File.ReadAllLines(SettingsFile)[2]);
            // The list file was deleted, so nothing is loaded until the site is read.
            Assert.Empty(Get<ObjectListView>("OLVSongList").Items);
        }

        [Fact]
        public void UpdateListReadsEverySectionOnceAndSavesIt()
        {
            Start();
            UpdateList();

            Assert.StartsWith("Time to find songs: ", Get<TextBox>("TxtBoxMsg").Text);
            // Each of the 15 data items becomes exactly one backup row, so no page is read twice
            // and the paged sections' Next links are followed.
            Assert.Equal(SiteFixture.Items.Length, Form.ObjLstBkup.Count);
            foreach (string[] Item in SiteFixture.Items)
            {
                SongLister.SongLister.ObjBkup Row = Form.ObjLstBkup.Single(b => b.BkupTitle == Item[2]);
                Assert.Equal(Item[0], Row.BkupGroup);
                Assert.Equal("https://laughlovesing.com/index.php?p=" + Item[1] + "/viewstory/" + Item[6], Row.BkupLink);
                if (Item[0] == "Videos")
                {
                    Assert.Equal(new[] { "N/A", Item[4] }, new[] { Row.BkupNote, Row.BkupSinger });
                    Assert.Equal(DateTime.MinValue, Row.BkupDate);
                }
                else if (Item[0] == "How-To Videos")
                {
                    // How-To items have no singer and no note, and both are expected as a single
                    // space.
                    Assert.Equal(new[] { " ", " " }, new[] { Row.BkupNote, Row.BkupSinger });
                }
                else
                {
                    // Instrumentals are expected with a blank note, although the data file gives
                    // "Backing track".
                    Assert.Equal(Item[0] == "Instrumentals" ? " " : Item[3], Row.BkupNote);
                    Assert.Equal(Item[4], Row.BkupSinger);
                    // "N mins ago" and "N hrs ago" give the date to the minute and the hour
                    int Posted = Convert.ToInt32(Item[5]);
                    // Relative dates lose detail: "185" is shown as "3 hrs ago", which gives a
                    // date 5 minutes after Posted, so up to 60 minutes is allowed. Under an hour
                    // up to 1 minute is allowed. Items older than a day get a full date and must
                    // match exactly.
                    Assert.InRange((Row.BkupDate - Site.Posted(Item)).TotalMinutes, 0, Posted < 60 ? 1 : Posted < 1440 ? 60 : 0);
                }
            }

            Assert.Equal("MP3 Uploads ( 2 )", Get<CheckBox>("ChkBoxMP3Uploads").Text);
            Assert.Equal("Recordings ( 3 )", Get<CheckBox>("ChkBoxRecordings").Text);
            Assert.Equal("Videos ( 7 )", Get<CheckBox>("ChkBoxVideos").Text);
            Assert.Equal("Open Duets ( 1 )", Get<CheckBox>("ChkBoxOpenDuets").Text);
            // The data file has no Originals items, so the count shows 0 rather than the box being
            // left unchanged.
            Assert.Equal("Originals ( 0 )", Get<CheckBox>("ChkBoxOriginals").Text);
            Assert.Equal("Instrumentals ( 1 )", Get<CheckBox>("ChkBoxInstrumentals").Text);
            Assert.Equal("How-To Videos ( 1 )", Get<CheckBox>("ChkBoxHowToVideos").Text);

            // How-To Videos starts unchecked; the rows show the objects' texts
            ObjectListView SongList = Get<ObjectListView>("OLVSongList");
            // Column 3 is the title, and the rows appear in the order of ObjLstSong.
            Assert.Equal(Form.ObjLstSong.Select(s => s.SongTitle), Column(SongList, 3));
            // The one How-To item is hidden, leaving 14 of 15 rows.
            Assert.Equal(SiteFixture.Items.Length - 1, SongList.Items.Count);
            // The saved list has one line more than the item count: 16 for the 15 items.
            Assert.Equal(SiteFixture.Items.Length + 1, File.ReadAllLines(ListFile).Length);

            // A second read replaces the rows instead of appending to them, so the counts and the
            // file length stay the same.
            UpdateList();
            Assert.Equal(SiteFixture.Items.Length, Form.ObjLstBkup.Count);
            Assert.Equal("Videos ( 7 )", Get<CheckBox>("ChkBoxVideos").Text);
            Assert.Equal(SiteFixture.Items.Length + 1, File.ReadAllLines(ListFile).Length);

            // Empty pages, with no How-To container in them, give an empty list and no crash
            string SiteSetting = Environment.GetEnvironmentVariable("SONGLISTER_SITE");
            int Port = SiteFixture.FreePort();
            // Answers every request with an empty response, so each page the form asks for has no
            // items and no Next link.
            HttpListener EmptySite = new HttpListener();
            EmptySite.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            EmptySite.Start();
            // A background thread does not keep the process alive. When EmptySite.Close makes
            // GetContext throw, the catch ends the loop.
            new Thread(() => { try { while (true) { EmptySite.GetContext().Response.Close(); } } catch (Exception) { } }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("SONGLISTER_SITE", "http://127.0.0.1:" + Port);
            try
            {
                UpdateList();
                Assert.StartsWith("Time to find songs: ", Get<TextBox>("TxtBoxMsg").Text);
                Assert.Empty(Form.ObjLstBkup);
                Assert.Equal("How-To Videos ( 0 )", Get<CheckBox>("ChkBoxHowToVideos").Text);
            }
            finally
            {
                Environment.SetEnvironmentVariable("SONGLISTER_SITE", SiteSetting);
                EmptySite.Close();
            }
        }

        [Fact]
        public void StartShowsTheLastListAndCountsWithoutTheSite()
        {
            Start();
            UpdateList();
            string[] Titles = Column(Get<ObjectListView>("OLVSongList"), 3);

            // The new form does not read the site; the counts, notes and rows must come from the
            // saved list file.
            Start();

            Assert.Equal(SiteFixture.Items.Length, Form.ObjLstBkup.Count);
            Assert.Equal("Key of C, slow", Form.ObjLstBkup.Single(b => b.BkupTitle == "Blue Moon").BkupNote);
            Assert.Equal("Recordings ( 3 )", Get<CheckBox>("ChkBoxRecordings").Text);
            Assert.Equal(Titles, Column(Get<ObjectListView>("OLVSongList"), 3));
        }

        [Fact]
        public void GroupCheckBoxesTakeRowsOutAndBringThemBack()
        {
            Start();
            UpdateList();
            ObjectListView SongList = Get<ObjectListView>("OLVSongList");

            // Unchecks Videos, which removes the 7 video rows from the list.
            Click("ChkBoxVideos");
            Assert.DoesNotContain("Videos", Column(SongList, 1));
            // 14 rows shown minus 7 videos leaves 7, written as 15 - 8.
            Assert.Equal(SiteFixture.Items.Length - 8, SongList.Items.Count);

            Click("ChkBoxVideos");
            // With Videos checked again and How-To Videos now checked too, all 15 rows are shown.
            Click("ChkBoxHowToVideos");
            Assert.Equal(SiteFixture.Items.Length, SongList.Items.Count);
            Assert.Equal(7, Column(SongList, 1).Count(g => g == "Videos"));
        }

        [Fact]
        public void SearchKeepsTitlesAndNotesThatHoldTheTextInAnyCase()
        {
            Start();
            UpdateList();

            // The message box doubles as the search box. The song list keeps titles that hold the
            // text in any case; the singer list is checked on its column 4, the note.
            Get<TextBox>("TxtBoxMsg").Text = "mOOn";
            // Sorted because this test does not fix the row order.
            Assert.Equal(new[] { "Blue Moon", "Moon River" }, Column(Get<ObjectListView>("OLVSongList"), 3).OrderBy(t => t));
            Assert.Equal(new[] { "Sung by moonlight" }, Column(Get<ObjectListView>("OLVSingerList"), 4));

            Get<TextBox>("TxtBoxMsg").Text = "";
            // An empty search brings back every row that the check boxes allow, which is 14 with
            // How-To Videos unchecked.
            Assert.Equal(SiteFixture.Items.Length - 1, Get<ObjectListView>("OLVSongList").Items.Count);
            Assert.Equal(SiteFixture.Items.Length - 1, Get<ObjectListView>("OLVSingerList").Items.Count);
        }

        [Fact]
        public void HeaderClicksSortAndASecondClickReverses()
        {
            Start();
            UpdateList();
            ObjectListView SongList = Get<ObjectListView>("OLVSongList");

            // A header click sorts ObjLstSong itself by title in current-culture order, and the
            // displayed rows follow.
            Raise(SongList, "OnColumnClick", new ColumnClickEventArgs(3));
            string[] Titles = Form.ObjLstSong.Select(s => s.SongTitle).ToArray();
            Assert.Equal(Titles.OrderBy(t => t, StringComparer.CurrentCulture), Titles);
            Assert.Equal(Titles, Column(SongList, 3));

            // A second click on the same column gives the reverse order.
            Raise(SongList, "OnColumnClick", new ColumnClickEventArgs(3));
            Assert.Equal(Titles.Reverse(), Form.ObjLstSong.Select(s => s.SongTitle));

            // Column 6 is the date; a new column starts ascending, whatever the previous column's
            // direction was.
            Raise(SongList, "OnColumnClick", new ColumnClickEventArgs(6));
            DateTime[] Dates = Form.ObjLstSong.Select(s => s.SongDate).ToArray();
            Assert.Equal(Dates.OrderBy(d => d), Dates);

            Raise(SongList, "OnColumnClick", new ColumnClickEventArgs(6));
            Assert.Equal(Dates.OrderByDescending(d => d), Form.ObjLstSong.Select(s => s.SongDate));
        }

        [Fact]
        public void CopyCellPutsTheLinkOnTheClipboardInBothLists()
        {
            Start();
            UpdateList();

            // Column 2 of row 1 copies that row's link. The 6 s wait leaves room for the message
            // to be shown and then cleared to "".
            List<string> Messages = ClickCell("OLVSongList", 1, 2, 6000);
            Assert.Equal(Form.ObjLstSong[1].SongLink, Clipboard.GetText());
            Assert.Equal(new[] { "The Song Link for '" + Form.ObjLstSong[1].SongTitle + "' has been copied to Clipboard (Computer Memory)", "" }, Messages);

            // Turns on the second list, so its cells can be clicked.
            Click("ChkBoxSecondScreen");
            Messages = ClickCell("OLVSingerList", 2, 2, 6000);
            Assert.Equal(Form.ObjLstSinger[2].SingerLink, Clipboard.GetText());
            Assert.Equal("The Song Link for '" + Form.ObjLstSinger[2].SingerTitle + "' has been copied to Clipboard (Computer Memory)", Messages[0]);
        }

        [Fact]
        public void TitleCellCopiesTheLinkAndStartsTheBrowser()
        {
            Start();
            UpdateList();
            // Mono 6.8 fails inside Process.Start on a URL: no unhandled-exception dialog may stop the test
            ThreadExceptionEventHandler Ignore = (s, e) => { };
            // Without a handler, an exception on the UI thread would bring up the dialog the
            // existing comment mentions; removed in finally so later tests are not affected.
            Application.ThreadException += Ignore;
            try
            {
                List<string> Messages = ClickCell("OLVSongList", 0, 3, 6000);
                // Leaves time for the browser start, and any failure from it, to pass through the
                // message loop before the asserts.
                Pump(500);

                Assert.Equal(Form.ObjLstSong[0].SongLink, Clipboard.GetText());
                Assert.Equal("The Song '" + Form.ObjLstSong[0].SongTitle + "' has been copied to Clipboard (Computer Memory)", Messages[0]);
            }
            finally
            {
                Application.ThreadException -= Ignore;
            }
        }

        [Fact]
        public void SingerCellShowsOnlyThatSingerThenAllAgain()
        {
            Start();
            UpdateList();
            // Alice has three rows: Blue Moon, Yesterday and Imagine.
            int Row = Form.ObjLstSong.FindIndex(s => s.SongSinger == "Alice");

            ClickCell("OLVSongList", Row, 5, 2000);
            // Clicking a singer cell keeps only that singer's rows in the song list, and also cuts
            // the singer list to three rows.
            Assert.Equal(new[] { "Alice", "Alice", "Alice" }, Column(Get<ObjectListView>("OLVSongList"), 5));
            Assert.Equal(3, Get<ObjectListView>("OLVSingerList").Items.Count);

            // Row 0 is now one of Alice's rows, and a second singer click shows all 14 visible
            // rows again.
            ClickCell("OLVSongList", 0, 5, 2000);
            Assert.Equal(SiteFixture.Items.Length - 1, Get<ObjectListView>("OLVSongList").Items.Count);
        }

        [Fact]
        public void ArtistScreenShowsTheSecondListUnderTheFirstAtHalfHeight()
        {
            Start();
            ObjectListView SongList = Get<ObjectListView>("OLVSongList");
            ObjectListView SingerList = Get<ObjectListView>("OLVSingerList");
            // Height of the song list while it fills the list area alone.
            int ListArea = SongList.Height;

            Click("ChkBoxSecondScreen");

            Assert.True(SingerList.Visible);
            // The area is split into two equal lists with 12 pixels between them; 400 gives (400 -
            // 12) / 2 = 194 each, and an odd pixel is dropped.
            Assert.Equal((ListArea - 12) / 2, SongList.Height);
            Assert.Equal(SongList.Height, SingerList.Height);
            Assert.Equal(SongList.Bottom + 12, SingerList.Top);
        }

        [Fact]
        public void WindowMovesSizesAndColumnWidthsAreSavedAndRestored()
        {
            Start();
            Form.Left = 40;
            Form.Height = 700;
            Get<ObjectListView>("OLVSongList").Columns[3].Width = 150;
            // Waits up to 3 s for the column width to reach the settings file; left and height are
            // read after that.
            Pump(3000, () => File.ReadAllLines(SettingsFile)[7] == "150");

            Assert.Equal(new[] { "40", "700" }, File.ReadAllLines(SettingsFile).Skip(1).Take(2));

            // The new form must take its left edge, height and column width from the file written
            // above.
            Start();
            Assert.Equal(40, Form.Left);
            Assert.Equal(700, Form.Height);
            Assert.Equal(150, Get<ObjectListView>("OLVSongList").Columns[3].Width);
        }
    }
}
