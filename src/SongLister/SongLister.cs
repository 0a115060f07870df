/*
 * Downloads song, recording and video listings from a set of web pages, parses each entry into a
 * nine-column string row, and shows the rows in two ObjectListView lists on one form. Every row
 * read from the web or from the saved file goes into ObjLstBkup, the master list. Each display
 * path (group checkboxes, search text, singer filter, header sorting) rebuilds ObjLstSong and
 * ObjLstSinger from that list through FilterList and the UpdateObjLst methods. Rows travel between
 * steps as string[,] arrays whose columns are selection, group, copy, title, note, singer, date,
 * link and sort key. Window geometry and column widths are saved to Settings.csv and the master
 * list to SongList.csv under the user's documents folder, and both are read back at load; move,
 * resize and column-width events only arm timer1, whose tick reapplies the layout and saves.
 */
using BrightIdeasSoftware;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SongLister
{
    public partial class SongLister : Form
    {
        /// <summary>
        /// Builds the controls and wires their events; all data loading waits for SongLister_Load.
        /// </summary>
        public SongLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saved window top and left, filled by ReadSettings and reapplied by SetHeights when it is
        /// called with Load. Being static, they are shared by every instance of the form.
        /// </summary>
        public static int ScrnTop;
        public static int ScrnLeft;

        /// <summary>
        /// Window height from the settings file, or 575 when there is none; SetScrnPosition sets it
        /// to 400 when the form is shorter than that.
        /// </summary>
        public int ScrnHt;
        /// <summary>
        /// Working-area height of the monitor the form is on, taken from GetScrnDimensions and used
        /// as the lowest allowed bottom edge of the window.
        /// </summary>
        public int MonitorHt;

        /// <summary>
        /// Last applied widths of the Selection, Link and Sort columns, stored after each SetWidths
        /// pass.
        /// </summary>
        public int TmpSongSelectionWidth;
        public int TmpSongLinkWidth;
        public int TmpSongSortWidth;

        /// <summary>
        /// Checked in SongLister_FormClosing to decide whether to offer a backup of the list.
        /// </summary>
        public bool ChangesMade;
        /// <summary>
        /// Set by GetWebData when any download throws; UpdateLists then keeps the previous list
        /// instead of replacing it with the partial data from this read.
        /// </summary>
        public bool WebDataFailed;
        /// <summary>
        /// Raised by Move and SizeChanged after load and cleared by timer1_Tick; ScrnSizeChange
        /// tells SetHeights to recompute ListScrnArea from the new form height.
        /// </summary>
        public bool ScrnMove;
        public bool ScrnSizeChange;

        /// <summary>
        /// Vertical pixels shared by the two lists: the form height minus 190. Example: a 575-pixel
        /// form gives 385.
        /// </summary>
        public int ListScrnArea;

        /// <summary>
        /// Appended, with DevVersion, to the window caption at load.
        /// </summary>
        public string CurrentVersion = "1.0.0";
        public string DevVersion = "";


        /// <summary>
        /// Rows shown in OLVSongList. SetObjects binds this list, so a clicked row index is used
        /// directly as an index into it.
        /// </summary>
        public List<ObjSong> ObjLstSong = new List<ObjSong>();
        /// <summary>
        /// Rows shown in OLVSingerList, the lower list that appears when Show Artist Screen is
        /// checked.
        /// </summary>
        public List<ObjSinger> ObjLstSinger = new List<ObjSinger>();
        /// <summary>
        /// Master list of every row from the last web read or the saved file. Search, group
        /// filtering, sorting, counts and the backup file all read from it, and the two display
        /// lists are rebuilt from it each time.
        /// </summary>
        public List<ObjBkup> ObjLstBkup = new List<ObjBkup>();


        /// <summary>
        /// Primary or Secondary, as reported by GetScrnDimensions and saved as the fourth settings
        /// line.
        /// </summary>
        public string MonitorUsed = "Primary";
        /// <summary>
        /// Floors for column widths in the blank-type SetWidths pass; every SetWidths call
        /// overwrites them with the widths it has just applied.
        /// </summary>
        public int TmpSongGroupWidth = 50;
        public int TmpSongCopyWidth = 20;
        public int TmpSongTitleWidth = 60;
        public int TmpSongNoteWidth = 60;
        public int TmpSongSingerWidth = 60;
        public int TmpSongDateWidth = 60;

        /// <summary>
        /// True while SongLister_Load runs: it keeps Move, SizeChanged and column-width events from
        /// arming the timer, and it makes SetHeights compute ListScrnArea.
        /// </summary>
        public bool FirstLoad = true;

        /// <summary>
        /// When true, the next blank-type SetWidths pass with rows loaded autosizes the columns and
        /// halves Title and Note, then clears this flag. It is saved in the settings, so the
        /// halving runs once rather than on every start.
        /// </summary>
        public bool AdjTitleNoteDown = true;

        /// <summary>
        /// Column index of the last header click. Starting at 8, an index outside the seven visible
        /// headers, makes the first click on any header count as a new column.
        /// </summary>
        public int LastSorted = 8;
        /// <summary>
        /// Ascending means the next click on the same column runs the first block in
        /// SortTheObjLsts; each click flips it.
        /// </summary>
        public string CurrentSortOrder = "";

        /// <summary>
        /// Singer name used by the Singer cell toggle; empty text means no singer filter is active.
        /// </summary>
        public string SingerFilter = "";
        /// <summary>
        /// True means text changes in TxtBoxMsg run a search. Code that writes status text sets it
        /// false first and true after, so its own messages do not trigger DisplayDocs.
        /// </summary>
        public bool IgnoreTxtChng = true;

        #region Classes

        /// <summary>
        /// Row object for OLVSongList. The property names match the AspectName values set on the
        /// designer's columns, which ObjectListView uses to fetch each cell's value.
        /// </summary>
        public class ObjSong
        {
            /// <summary>
            /// Takes the nine fields in the same order as the columns of the string rows used
            /// throughout the form.
            /// </summary>
            public ObjSong(bool songselection, string songgroup, string songcopy, string songtitle, string songnote, string songsinger, DateTime songdate, string songlink, string songsort)
            {
                this.songselection = songselection;
                this.songgroup = songgroup;
                this.songcopy = songcopy;
                this.songtitle = songtitle;
                this.songnote = songnote;
                this.songsinger = songsinger;
                this.songdate = songdate;
                this.songlink = songlink;
                this.songsort = songsort;
            }

            private bool songselection;
            public bool SongSelection { get => songselection; set => songselection = value; }

            private string songgroup;
            public string SongGroup { get => songgroup; set => songgroup = value; }

            private string songcopy;
            public string SongCopy { get => songcopy; set => songcopy = value; }

            private string songtitle;
            public string SongTitle { get => songtitle; set => songtitle = value; }

            private string songnote;
            public string SongNote { get => songnote; set => songnote = value; }

            private string songsinger;
            public string SongSinger { get => songsinger; set => songsinger = value; }

            /// <summary>
            /// Holds the default DateTime when the source date text was N/A, as it is for Videos
            /// rows.
            /// </summary>
            private DateTime songdate;
            public DateTime SongDate { get => songdate; set => songdate = value; }

            /// <summary>
            /// Address copied by the Copy cell and opened by the Title cell when it is an absolute
            /// http or https link.
            /// </summary>
            private string songlink;
            public string SongLink { get => songlink; set => songlink = value; }

            /// <summary>
            /// Composite key text from the readers or from UpdtSortStrings; its column is hidden in
            /// the view.
            /// </summary>
            private string songsort;
            public string SongSort { get => songsort; set => songsort = value; }
        }

        /// <summary>
        /// Row object for OLVSingerList, with the same nine fields as ObjSong under Singer-prefixed
        /// names that match that list's column aspect names.
        /// </summary>
        public class ObjSinger
        {
            public ObjSinger(bool singerselection, string singergroup, string singercopy, string singertitle, string singernote, string singersinger, DateTime singerdate, string singerlink, string singersort)
            {
                this.singerselection = singerselection;
                this.singergroup = singergroup;
                this.singercopy = singercopy;
                this.singertitle = singertitle;
                this.singernote = singernote;
                this.singersinger = singersinger;
                this.singerdate = singerdate;
                this.singerlink = singerlink;
                this.singersort = singersort;
            }

            private bool singerselection;
            public bool SingerSelection { get => singerselection; set => singerselection = value; }

            private string singergroup;
            public string SingerGroup { get => singergroup; set => singergroup = value; }

            private string singercopy;
            public string SingerCopy { get => singercopy; set => singercopy = value; }

            private string singertitle;
            public string SingerTitle { get => singertitle; set => singertitle = value; }

            private string singernote;
            public string SingerNote { get => singernote; set => singernote = value; }

            private string singersinger;
            public string SingerSinger { get => singersinger; set => singersinger = value; }

            private DateTime singerdate;
            public DateTime SingerDate { get => singerdate; set => singerdate = value; }
            private string singerlink;
            public string SingerLink { get => singerlink; set => singerlink = value; }

            private string singersort;
            public string SingerSort { get => singersort; set => singersort = value; }
        }

        /// <summary>
        /// Master record held in ObjLstBkup. It is bound to no view and carries the sort key that
        /// SortTheObjLsts rewrites.
        /// </summary>
        public class ObjBkup
        {
            /// <summary>
            /// Values reach it through AddToObjLstBkup, which strips ZZZZZ from title, note, singer
            /// and link first.
            /// </summary>
            public ObjBkup(bool bkupselection, string bkupgroup, string bkupcopy, string bkuptitle, string bkupnote, string bkupsinger, DateTime bkupdate, string bkuplink, string bkupsort)
            {
                this.bkupselection = bkupselection;
                this.bkupgroup = bkupgroup;
                this.bkupcopy = bkupcopy;
                this.bkuptitle = bkuptitle;
                this.bkupnote = bkupnote;
                this.bkupsinger = bkupsinger;
                this.bkupdate = bkupdate;
                this.bkuplink = bkuplink;
                this.bkupsort = bkupsort;
            }

            private bool bkupselection;
            public bool BkupSelection { get => bkupselection; set => bkupselection = value; }

            private string bkupgroup;
            public string BkupGroup { get => bkupgroup; set => bkupgroup = value; }

            private string bkupcopy;
            public string BkupCopy { get => bkupcopy; set => bkupcopy = value; }

            private string bkuptitle;
            public string BkupTitle { get => bkuptitle; set => bkuptitle = value; }

            private string bkupnote;
            public string BkupNote { get => bkupnote; set => bkupnote = value; }

            private string bkupsinger;
            public string BkupSinger { get => bkupsinger; set => bkupsinger = value; }

            private DateTime bkupdate;
            public DateTime BkupDate { get => bkupdate; set => bkupdate = value; }

            private string bkuplink;
            public string BkupLink { get => bkuplink; set => bkuplink = value; }

            /// <summary>
            /// Overwritten with a concatenated key on every header sort, and saved as the last
            /// field of each SongList.csv line.
            /// </summary>
            private string bkupsort;
            public string BkupSort { get => bkupsort; set => bkupsort = value; }
        }
        #endregion

        #region Load/Create the ObjLstXXXXX Lists

        /// <summary>
        /// Startup order matters: settings first so saved widths and geometry are in place, then
        /// the image getters, then the saved listing, and only then AdjustScrn, so its blank-type
        /// width pass sees loaded rows and can autosize them to their content.
        /// </summary>
        private void SongLister_Load(object sender, EventArgs e)
        {
            // Example: the caption Song Lister becomes "Song Lister   1.0.0" when DevVersion is
            // empty.
            this.Text = this.Text + "   " + CurrentVersion + DevVersion;

            FirstLoad = true;
            // One-second interval: layout changes triggered by moves, resizes and column drags are
            // applied by timer1_Tick about a second after the timer is armed.
            timer1.Interval = 1000;

            ReadSettings();
            ImageDelegatesAndColumnIcons();
            ReadListing();
            AdjustScrn("");

            // With LastSorted at 8, the first header click still starts ascending, because a
            // changed column resets the order before this value is read.
            CurrentSortOrder = "Descending";
            // Only from here on do Move, SizeChanged and column-width changes arm timer1.
            FirstLoad = false;
            TxtBoxMsg.Focus();
        }

        /// <summary>
        /// Appends one row without refreshing the view; UpdateObjLstSong rebinds once after all
        /// rows are added.
        /// </summary>
        public void AddToObjLstSong(bool songselection, string songgroup, string songcopy, string title, string songnote, string singer, DateTime date, string link, string sort)
        {
            ObjLstSong.Add(new ObjSong(songselection, songgroup, songcopy, title, songnote, singer, date, link, sort));
            return;
        }

        /// <summary>
        /// Turns nine-column string rows into ObjSong entries appended to ObjLstSong, then binds
        /// the whole list to OLVSongList. Callers clear ObjLstSong first, because this method only
        /// appends.
        /// </summary>
        private void UpdateObjLstSong(string[,] AryLstIn)
        {
            bool BoolIn;
            DateTime DateIn;

            // Row count from the first dimension; a zero-row array adds nothing but the list is
            // still rebound.
            int DocCnt = (AryLstIn.GetLength(0));

            for (int DocIndex = 0; DocIndex < DocCnt; DocIndex++)
            {
                BoolIn = false;
                DateIn = new DateTime();
                // Only the exact text TRUE sets the flag; any other text, including empty text,
                // gives false.
                if (AryLstIn[DocIndex, 0] == "TRUE")
                {
                    BoolIn = true;
                }
                // N/A leaves the default DateTime; any other text goes through Convert.ToDateTime
                // with the current culture and throws FormatException if it cannot be read.
                if (AryLstIn[DocIndex, 6] != "N/A")
                {
                    DateIn = Convert.ToDateTime(AryLstIn[DocIndex, 6]);
                }
                // Title, note and singer have " &amp;" turned into " and ". Example: "Salt &amp;
                // Pepper" becomes "Salt and  Pepper", keeping the space that followed the entity;
                // group, copy, link and sort pass through unchanged.
                AddToObjLstSong(BoolIn, AryLstIn[DocIndex, 1], AryLstIn[DocIndex, 2], AryLstIn[DocIndex, 3].Replace(" &amp;", " and "), AryLstIn[DocIndex, 4].Replace(" &amp;", " and "), AryLstIn[DocIndex, 5].Replace(" &amp;", " and "), DateIn, AryLstIn[DocIndex, 7], AryLstIn[DocIndex, 8]);
            }

            // SetObjects replaces the view's contents with this list, so the view's row order
            // follows ObjLstSong.
            OLVSongList.SetObjects(ObjLstSong);

            return;
        }

        public void AddToObjLstSinger(bool singerselection, string singergroup, string singercopy, string title, string singernote, string singer, DateTime date, string link, string sort)
        {
            ObjLstSinger.Add(new ObjSinger(singerselection, singergroup, singercopy, title, singernote, singer, date, link, sort));
            return;
        }

        /// <summary>
        /// Same conversion as UpdateObjLstSong, feeding ObjLstSinger and OLVSingerList instead.
        /// </summary>
        private void UpdateObjLstSinger(string[,] AryLstIn)
        {
            bool BoolIn;
            DateTime DateIn;

            int DocCnt = (AryLstIn.GetLength(0));

            for (int DocIndex = 0; DocIndex < DocCnt; DocIndex++)
            {
                BoolIn = false;
                DateIn = new DateTime();
                if (AryLstIn[DocIndex, 0] == "TRUE")
                {
                    BoolIn = true;
                }
                if (AryLstIn[DocIndex, 6] != "N/A")
                {
                    DateIn = Convert.ToDateTime(AryLstIn[DocIndex, 6]);
                }
                AddToObjLstSinger(BoolIn, AryLstIn[DocIndex, 1], AryLstIn[DocIndex, 2], AryLstIn[DocIndex, 3].Replace(" &amp;", " and "), AryLstIn[DocIndex, 4].Replace(" &amp;", " and "), AryLstIn[DocIndex, 5].Replace(" &amp;", " and "), DateIn, AryLstIn[DocIndex, 7], AryLstIn[DocIndex, 8]);
            }

            OLVSingerList.SetObjects(ObjLstSinger);

            return;
        }

        /// <summary>
        /// Removes every ZZZZZ from title, note, singer and link. ReadListing has already turned
        /// saved ZZZZZ back into commas, so this affects only text that still holds the marker.
        /// </summary>
        public void AddToObjLstBkup(bool bkupselection, string bkupgroup, string bkupcopy, string title, string bkupnote, string singer, DateTime date, string link, string sort)
        {
            ObjLstBkup.Add(new ObjBkup(bkupselection, bkupgroup, bkupcopy, title.Replace("ZZZZZ", ""), bkupnote.Replace("ZZZZZ", ""), singer.Replace("ZZZZZ", ""), date, link.Replace("ZZZZZ", ""), sort));
            return;
        }

        /// <summary>
        /// Fills ObjLstBkup from string rows with the same selection, date and entity rules as the
        /// display lists, but binds no view. UpdateLists clears the master list before calling it;
        /// ReadListing calls it while the list is still empty.
        /// </summary>
        private void UpdateObjLstBkup(string[,] AryLstIn)
        {

            #region Retrieve data and Build table

            /* 
            bkupselection,bkupgroup,bkupcopy,bkuptitle,bkupnote,bkupsinger,date,bkuplink,bkupSort
            
            */

            bool BoolIn;
            DateTime DateIn;

            int DocCnt = (AryLstIn.GetLength(0));

            for (int DocIndex = 0; DocIndex < DocCnt; DocIndex++)
            {
                BoolIn = false;
                DateIn = new DateTime();
                if (AryLstIn[DocIndex, 0] == "TRUE")
                {
                    BoolIn = true;
                }
                if (AryLstIn[DocIndex, 6] != "N/A")
                {
                    DateIn = Convert.ToDateTime(AryLstIn[DocIndex, 6]);
                }
                // Group, copy, link and sort text are passed on unchanged apart from the ZZZZZ
                // removal inside AddToObjLstBkup.
                AddToObjLstBkup(BoolIn, AryLstIn[DocIndex, 1], AryLstIn[DocIndex, 2], AryLstIn[DocIndex, 3].Replace(" &amp;", " and "), AryLstIn[DocIndex, 4].Replace(" &amp;", " and "), AryLstIn[DocIndex, 5].Replace(" &amp;", " and "), DateIn, AryLstIn[DocIndex, 7], AryLstIn[DocIndex, 8]);
            }


            #endregion

            return;
        }

        #endregion

        #region Create Song/Bkup/Singer Lists

        /// <summary>
        /// Finds the monitor the form sits on, fits the window to it, lays out columns and lists
        /// for the given type, then saves the settings so the new geometry survives a restart.
        /// </summary>
        private void AdjustScrn(string ListType)
        {
            // ListType = Load, Timer1, or Blank
            string[] ScrnDimensions = GetScrnDimensions();

            MonitorUsed = ScrnDimensions[0];

            // GetScrnDimensions returns the height as text; it is converted back to a number here.
            MonitorHt = Convert.ToInt32(ScrnDimensions[1]);

            SetScrnPosition(MonitorUsed, MonitorHt, ListType);

            SaveSettings();
        }

        /// <summary>
        /// Enforces a 400-pixel minimum height, caps the height at the monitor's working height,
        /// keeps the top at or below zero and moves the window up when its bottom passes MonitorHt.
        /// Example: top 600, height 575 and MonitorHt 1040 give a bottom of 1175, so the top
        /// becomes 600 - 135 = 465.
        /// </summary>
        private void SetScrnPosition(string MonitorUsed, int MonitorHt, string ListType)
        {
            // ListType = Load, Timer1, or Blank

            if (this.Height < 400)
            {
                ScrnHt = 400;
                this.Height = ScrnHt;
            }

            if (this.Height > MonitorHt)
            {
                this.Height = MonitorHt;
            }

            if (this.Top < 0)
            {
                this.Top = 0;
            }

            if (this.Bottom > MonitorHt)
            {
                this.Top = this.Top - (this.Bottom - MonitorHt);
            }

            // Widths are set first, which also sets the form width; heights follow, and SetHeights
            // repeats the top and bottom checks after any restore it does.
            SetWidths(ListType);
            SetHeights(ListType);
        }

        /// <summary>
        /// Sets every column width for one of three cases, then derives the list and form widths
        /// and mirrors them onto the lower list. Load applies defaults only on a first run, when
        /// SongGroup is still 0 wide as the designer left it; Timer1 only raises columns below
        /// their minimums; any other type autosizes once when rows exist and AdjTitleNoteDown is
        /// set.
        /// </summary>
        private void SetWidths(string WidthType)
        {
            // WidthType = Load, Timer1, or Blank

            if (WidthType == "Load" && SongGroup.Width == 0)
            {
                // Default widths for a first run without a settings file; Selection, Link and Sort
                // stay hidden at 0.
                SongSelection.Width = 0;
                SongCopy.Width = 20;
                SongGroup.Width = 50;
                SongCopy.Width = 20;
                SongTitle.Width = 60;
                SongNote.Width = 60;
                SongSinger.Width = 60;
                SongDate.Width = 60;
                SongLink.Width = 0;
                SongSort.Width = 0;
            }
            else if (WidthType == "Timer1")
            {
                // Selection stays hidden; Copy is raised to at least 20, Group to 50 and the text
                // and date columns to 60, while wider columns keep the width the user dragged them
                // to.
                SongSelection.Width = 0;
                if (SongCopy.Width < 20)//was getting 13
                {
                    SongCopy.Width = 20;
                }

                if (SongGroup.Width < 50)//was getting 40
                {
                    SongGroup.Width = 50;
                }

                if (SongCopy.Width < 20)//was GETTING 13
                {
                    SongCopy.Width = 20;
                }

                if (SongTitle.Width < 60)
                {
                    SongTitle.Width = 60;
                }

                if (SongNote.Width < 60)
                {
                    SongNote.Width = 60;
                }

                if (SongSinger.Width < 60)
                {
                    SongSinger.Width = 60;
                }

                if (SongDate.Width < 60)
                {
                    SongDate.Width = 60;
                }

                SongLink.Width = 0;
                SongSort.Width = 0;
            }
            else if (ObjLstSong.Count > 0 && AdjTitleNoteDown == true)
            {
                // Cleared before the work so this autosize-and-halve pass happens once;
                // SaveSettings then stores the cleared flag.
                AdjTitleNoteDown = false;

                // Sizes each column to its content; the stored widths then act as floors, and the
                // stored Singer width as a ceiling.
                OLVSongList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                SongSelection.Width = 0;
                if (SongGroup.Width < TmpSongGroupWidth)//was getting 40
                {
                    SongGroup.Width = TmpSongGroupWidth;
                }

                SongCopy.Width = TmpSongCopyWidth;//was GETTING 13

                if (SongTitle.Width < TmpSongTitleWidth)
                {
                    SongTitle.Width = TmpSongTitleWidth;
                }

                if (SongNote.Width < TmpSongNoteWidth)
                {
                    SongNote.Width = TmpSongNoteWidth;
                }

                if (SongSinger.Width > TmpSongSingerWidth)
                {
                    SongSinger.Width = TmpSongSingerWidth;
                }

                if (SongDate.Width < TmpSongDateWidth)
                {
                    SongDate.Width = TmpSongDateWidth;
                }

                SongLink.Width = 0;
                SongSort.Width = 0;

                // Title and Note are halved after autosizing, then floored at 60. Example: a Title
                // autosized to 300 becomes 150; a Note at 100 becomes 50 and is raised to 60.
                SongTitle.Width = SongTitle.Width / 2;
                SongNote.Width = SongNote.Width / 2;

                if (SongTitle.Width < 60)
                {
                    SongTitle.Width = 60;
                }

                if (SongNote.Width < 60)
                {
                    SongNote.Width = 60;
                }
            }

            // List width is the sum of all column widths plus 30. Example: 0 + 50 + 20 + 150 + 60
            // + 60 + 60 + 0 + 0 = 400, giving 430.
            OLVSongList.Width = SongSelection.Width + SongGroup.Width + SongCopy.Width + SongTitle.Width + SongNote.Width + SongSinger.Width + SongDate.Width + SongLink.Width + SongSort.Width + 30;

            // Keeps the list at least as wide as the message box. With the designer's layout both
            // start at left 8 and the box is 552 wide, so a 430-wide list is widened by 122 to
            // 552.
            if (OLVSongList.Right < TxtBoxMsg.Right)
            {
                OLVSongList.Width = OLVSongList.Width + (TxtBoxMsg.Right - OLVSongList.Right);
            }

            // The lower list mirrors the upper list's column widths and overall width so both stay
            // aligned when shown together.
            SingerSelection.Width = SongSelection.Width;
            SingerGroup.Width = SongGroup.Width;
            SingerCopy.Width = SongCopy.Width;
            SingerTitle.Width = SongTitle.Width;
            SingerNote.Width = SongNote.Width;
            SingerSinger.Width = SongSinger.Width;
            SingerDate.Width = SongDate.Width;
            SingerLink.Width = SongLink.Width;
            SingerSort.Width = SongSort.Width;
            OLVSingerList.Width = OLVSongList.Width;

            // Remember the applied widths; they become the floors for the next blank-type pass and
            // are what SaveSettings writes.
            TmpSongSelectionWidth = SongSelection.Width;
            TmpSongGroupWidth = SongGroup.Width;
            TmpSongCopyWidth = SongCopy.Width;
            TmpSongTitleWidth = SongTitle.Width;
            TmpSongNoteWidth = SongNote.Width;
            TmpSongSingerWidth = SongSinger.Width;
            TmpSongLinkWidth = SongLink.Width;
            TmpSongSortWidth = SongSort.Width;

            // Form width is the list width plus 32. Example: a 552-wide list gives a 584-wide
            // form.
            this.Width = OLVSongList.Width + 12 + 12 + 8;

        }

        /// <summary>
        /// Positions the two lists vertically. Load restores the saved top, left and height; the
        /// window is then kept on the monitor, and the list area is recalculated only on a size
        /// change or during load, so a plain move keeps the earlier area.
        /// </summary>
        private void SetHeights(string ListType)
        {
            if (ListType == "Load")
            {
                this.Top = ScrnTop;
                this.Left = ScrnLeft;
                this.Height = ScrnHt;
            }

            if (this.Top < 0)
            {
                this.Top = 0;
            }

            if (this.Bottom > MonitorHt)
            {
                this.Top = this.Top - (this.Bottom - MonitorHt);
            }

            if (ScrnSizeChange || FirstLoad)
            {
                // 190 pixels are kept for the controls above the lists and the frame. Example: 575
                // - 190 = 385.
                ListScrnArea = this.Height - (60 + 112 + 10 + 8);

            }

            // With the second list shown, the area less a 12-pixel gap is split in two with
            // integer division. Example: (385 - 12) / 2 = 186 for each list.
            if (ChkBoxSecondScreen.Checked)
            {
                OLVSingerList.Visible = true;
                OLVSongList.Height = (ListScrnArea - 12) / 2;
            }
            else
            {
                OLVSingerList.Visible = false;
                OLVSongList.Height = ListScrnArea;
            }
            // The lower list always gets the same height and sits 12 pixels below the upper list,
            // even while hidden, so showing it needs no further layout.
            OLVSingerList.Height = OLVSongList.Height;
            OLVSingerList.Top = OLVSongList.Bottom + 12;
        }

        /// <summary>
        /// Returns two strings: Primary or Secondary for the screen holding the form, and that
        /// screen's working-area height as text.
        /// </summary>
        private string[] GetScrnDimensions()
        {
            string[] pDiemensions = new string[2];
            string TestStr = "";
            int PrimaryScrnHt = 0;
            int SecondaryScrnHt = 0;
            string WhichMonitor = "";
            int MonitorHt = 0;

            if (Screen.FromControl(this).Primary)
            {
                WhichMonitor = "Primary";
            }
            else
            {
                WhichMonitor = "Secondary";
            }

            foreach (Screen s2 in Screen.AllScreens)
            {
                foreach (Screen s in Screen.AllScreens)
                {
                    // ToString isnt fully qualified
                    TestStr = s.WorkingArea.ToString();
                    // Rectangle.ToString gives text like {X=0,Y=0,Width=1920,Height=1040}; the
                    // text after the last '=' without the closing brace is the height, here 1040.
                    int i1 = TestStr.LastIndexOf("=") + 1;     // +1 to get the next char 
                    TestStr = TestStr.Substring(i1, TestStr.Length - i1 - 1);

                    if (s.Primary)
                    {
                        PrimaryScrnHt = Convert.ToInt32(TestStr);
                    }
                    else
                    {
                        // With several non-primary screens, the one visited last supplies the
                        // secondary height.
                        SecondaryScrnHt = Convert.ToInt32(TestStr);
                    }
                }
            }

            if (WhichMonitor == "Primary")
            {
                MonitorHt = PrimaryScrnHt;
            }
            else
            {
                MonitorHt = SecondaryScrnHt;
            }
            pDiemensions[0] = WhichMonitor;
            pDiemensions[1] = MonitorHt.ToString();

            return pDiemensions;
        }

        /// <summary>
        /// Makes every row's Copy cell show the image keyed CopyLink.gif, a key registered on the
        /// SongListerButtons image list that both views use as their small image list.
        /// </summary>
        private void ImageDelegatesAndColumnIcons()
        {
            SongCopy.ImageGetter = delegate (object rowObject)
            {
                return "CopyLink.gif";
            };

            OLVSongList.RefreshObjects(ObjLstSong);

            SingerCopy.ImageGetter = delegate (object rowObject)
            {
                return "CopyLink.gif";
            };

            OLVSingerList.RefreshObjects(ObjLstSinger);

        }

        #endregion

        #region Read Multi and Single Webpage
        /// <summary>
        /// Refreshes all lists from the web and reports how long it took. Substring(0, 8) keeps the
        /// hh:mm:ss part of the TimeSpan text, such as 00:00:12.
        /// </summary>
        private void firstMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            UpdateLists();

            stopWatch.Stop();

            // The timing message is written with searching switched off, so it does not filter the
            // lists.
            IgnoreTxtChng = false;
            TxtBoxMsg.Text = "Time to find songs: " + stopWatch.Elapsed.ToString().Substring(0, 8);
            IgnoreTxtChng = true;
        }

        /// <summary>
        /// Downloads all seven groups in a fixed order, sums their row counts, copies every row
        /// into one combined array and, only if no download failed, replaces ObjLstBkup with it,
        /// redraws the views, saves SongList.csv and updates the group counts.
        /// </summary>
        private void UpdateLists()
        {
            int DocCnt = 0;
            WebDataFailed = false;

            #region Read Webiste Data

            // The two paged sources come first; GetSongsMulti keeps requesting page 1, 2, 3 and so
            // on while a page contains Next.
            string[,] AryWebData01 = GetSongsMulti("https://laughlovesing.com/index.php?p=love2&page=", "MP3 Uploads");
            if (AryWebData01.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData01.GetLength(0);
            }

            string[,] AryWebData07 = GetSongsMulti("https://laughlovesing.com/index.php?p=music&page=", "Recordings");
            if (AryWebData07.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData07.GetLength(0);
            }

            // Videos are paged too but are parsed by GetVideos, whose rows carry no date.
            string[,] AryWebData06 = GetVideos("https://laughlovesing.com/index.php?p=videos&page=", "Videos");
            if (AryWebData06.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData06.GetLength(0);
            }

            // Open Duets and Originals are single pages read by GetSongsSingle.
            string[,] AryWebData08 = GetSongsSingle("https://laughlovesing.com/index.php?p=OpenDuets", "Open Duets");
            if (AryWebData08.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData08.GetLength(0);
            }

            string[,] AryWebData02 = GetSongsSingle("https://laughlovesing.com/index.php?p=origmusic", "Originals");
            if (AryWebData02.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData02.GetLength(0);
            }

            string[,] AryWebData03 = GetInstrumentals("https://laughlovesing.com/index.php?p=Instrumentals", "Instrumentals");
            if (AryWebData03.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData03.GetLength(0);
            }

            string[,] AryWebData04 = GetHowToVideos("https://laughlovesing.com/index.php?p=how", "How-To Videos");
            if (AryWebData04.GetLength(0) > 0)
            {
                DocCnt = DocCnt + AryWebData04.GetLength(0);
            }

            // Sized to the sum of all group counts, with the nine row columns. Example: 40 + 25 +
            // 10 + 0 + 5 + 8 + 3 gives 91 rows.
            string[,] AryWebDataRet = new string[DocCnt, 9];
            DocCnt = 0;
            // DocCnt is reused as the write position and advances once per copied row, so the
            // groups follow each other in the order they were read.
            int j = 0;

            if (AryWebData01.GetLength(0) > 0)
            {
                j = AryWebData01.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData01[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData01[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData01[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData01[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData01[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData01[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData01[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData01[i, 7];
                    // The post-increment on the last column moves the write position to the next
                    // row.
                    AryWebDataRet[DocCnt++, 8] = AryWebData01[i, 8];
                }
            }

            if (AryWebData07.GetLength(0) > 0)
            {
                j = AryWebData07.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData07[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData07[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData07[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData07[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData07[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData07[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData07[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData07[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData07[i, 8];
                }
            }

            if (AryWebData06.GetLength(0) > 0)
            {
                j = AryWebData06.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData06[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData06[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData06[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData06[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData06[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData06[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData06[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData06[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData06[i, 8];
                }
            }

            if (AryWebData08.GetLength(0) > 0)
            {
                j = AryWebData08.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData08[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData08[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData08[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData08[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData08[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData08[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData08[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData08[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData08[i, 8];
                }
            }

            if (AryWebData02.GetLength(0) > 0)
            {
                j = AryWebData02.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData02[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData02[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData02[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData02[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData02[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData02[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData02[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData02[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData02[i, 8];
                }
            }

            if (AryWebData03.GetLength(0) > 0)
            {
                j = AryWebData03.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData03[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData03[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData03[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData03[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData03[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData03[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData03[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData03[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData03[i, 8];
                }
            }

            if (AryWebData04.GetLength(0) > 0)
            {
                j = AryWebData04.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    AryWebDataRet[DocCnt, 0] = AryWebData04[i, 0];
                    AryWebDataRet[DocCnt, 1] = AryWebData04[i, 1];
                    AryWebDataRet[DocCnt, 2] = AryWebData04[i, 2];
                    AryWebDataRet[DocCnt, 3] = AryWebData04[i, 3];
                    AryWebDataRet[DocCnt, 4] = AryWebData04[i, 4];
                    AryWebDataRet[DocCnt, 5] = AryWebData04[i, 5];
                    AryWebDataRet[DocCnt, 6] = AryWebData04[i, 6];
                    AryWebDataRet[DocCnt, 7] = AryWebData04[i, 7];
                    AryWebDataRet[DocCnt++, 8] = AryWebData04[i, 8];
                }
            }


            #endregion

            // Keep the last list when a page could not be read
            if (WebDataFailed == true)
            {
                // Returning here leaves ObjLstBkup, both views, the backup file and the counts as
                // they were.
                return;
            }

            #region Filter and Build up the ObkLstBkup List

            FilterList(AryWebDataRet);

            // The master list is replaced rather than merged, so rows absent from this read
            // disappear from it.
            ObjLstBkup.Clear();
            // ObjLstBkup keeps every group; checkbox filtering happens only when the views are
            // rebuilt by DisplayDocs.
            UpdateObjLstBkup(AryWebDataRet);
            #endregion

            #region Update Display based on ChkBox selections

            DisplayDocs("");

            #endregion

            #region Make a local backup of list or Update if present
            // Writes the fresh master list to SongList.csv so the next start can show it without
            // downloading.
            BackupListing();
            #endregion

            // Counts come from the full master list, so unticked groups still show their totals.
            GetListCounts();

        }

        /// <summary>
        /// Reads a paged listing and returns one nine-column row per entry. Each page is cut into
        /// entries at the story_header marker, and each entry is read by jumping past fixed markers
        /// and fixed character offsets, so what lands in each column depends on the exact markup of
        /// the page.
        /// </summary>
        private string[,] GetSongsMulti(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "story_header";
            string Find02 = " class=";
            string Find03 = "<";
            string Find04 = "nofollow";
            string Find06 = "tab_thing";
            string Find08 = "sub";
            string Find07 = "<a href=";
            string SongInfor = "";
            string LinksData = "";
            int i1 = -1;
            string TmpDate = "";
            string TmpMytDate = "";
            string TmpDatDate = "";
            string TmpDatYear = "";
            string TmpDatHour = "";
            string TmpDatMin = "";
            string TmpDatMerN = "";

            // Parallel queues, one per field. Each entry enqueues one value into every queue, so
            // the nth item of each queue belongs to the same entry.
            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstInt = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSrt = new Queue();


            // Get data from the web page
            while (Pager == true)
            {
                // The page number is appended to the address prefix. Example: page 3 of a prefix
                // ending in page= requests page=3.
                SongPath = SongPathIn + Pg;
                LinksData = GetWebData(SongPath);
                // Next anywhere on the page keeps the paging going. A failed download returns
                // fallback text without Next, so the loop ends there.
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = true;
                }
                else
                {
                    Pager = false;
                }

                // Each pass consumes one entry from LinksData until no marker remains.
                while (LinksData.IndexOf(Find01) >= 0)
                {
                    i1 = LinksData.IndexOf(Find01);
                    // Skips the marker plus 11 more characters.
                    LinksData = LinksData.Substring(i1 + Find01.Length + 11, LinksData.Length - i1 - Find01.Length - 11);

                    // The entry runs up to the next marker. Without one, the rest of the page is
                    // the entry, and since LinksData then holds no marker the loop ends after it.
                    i1 = LinksData.IndexOf(Find01);
                    if (i1 >= 0)
                    {
                        SongInfor = LinksData.Substring(0, i1);
                        LinksData = LinksData.Substring(SongInfor.Length, LinksData.Length - SongInfor.Length);
                    }
                    else
                    {
                        SongInfor = LinksData;
                    }

                    i1 = SongInfor.IndexOf(Find02);
                    // The text before " class=" minus its last character becomes the link column.
                    TmpLstSrt.Enqueue(SongInfor.Substring(0, i1 - 1));

                    i1 = SongInfor.IndexOf(Find02);
                    // Skips 14 characters from the start of " class="; the title is the text from
                    // there to the next '<'.
                    SongInfor = SongInfor.Substring(i1 + 14, SongInfor.Length - i1 - 14);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstInt.Enqueue(SongInfor.Substring(0, i1));


                    // Skips to 5 characters past "sub"; the note is the text up to "<a href=",
                    // with line breaks turned into commas.
                    i1 = SongInfor.IndexOf(Find08) + 5;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find07);



                    TmpLstTitle.Enqueue(SongInfor.Substring(0, i1).Replace(Environment.NewLine, ","));

                    // Skips 12 characters from the start of "nofollow"; the singer is the text up
                    // to the next '<'.
                    i1 = SongInfor.IndexOf(Find04);
                    SongInfor = SongInfor.Substring(i1 + 12, SongInfor.Length - i1 - 12);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstRef.Enqueue(SongInfor.Substring(0, i1));

                    // Skips 11 characters from the start of "tab_thing"; the raw date text runs to
                    // the next '<'.
                    i1 = SongInfor.IndexOf(Find06);
                    SongInfor = SongInfor.Substring(i1 + 11, SongInfor.Length - i1 - 11);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpDate = SongInfor.Substring(0, i1);

                    // Absolute dates are rebuilt as M/D/YYYY h:mm:00 AM. After dropping four
                    // characters, a space at index 4 means a two-digit day, otherwise one digit.
                    // The day plus 3 characters, the year plus 2, the hour up to ':' and the
                    // minutes up to the next space are then taken in turn, and the last two
                    // characters give the meridiem.
                    if (TmpDate.IndexOf(" hr ago") == -1 && TmpDate.IndexOf(" hrs ago") == -1 && TmpDate.IndexOf(" min ago") == -1 && TmpDate.IndexOf(" mins ago") == -1)
                    {
                        // Parsing the three-letter abbreviation with a fixed day and year yields
                        // just its month number, for example Mar gives 3.
                        TmpMytDate = Convert.ToDateTime(TmpDate.Substring(0, 3) + " 01, 1900 00:00:01 AM").Month.ToString();
                        TmpDate = TmpDate.Substring(4, TmpDate.Length - 4);

                        i1 = TmpDate.IndexOf(" ");
                        if (i1 == 4)
                        {
                            TmpDatDate = TmpDate.Substring(0, 2);
                        }
                        else
                        {
                            TmpDatDate = TmpDate.Substring(0, 1);
                        }
                        TmpDate = TmpDate.Substring(TmpDatDate.Length + 3, TmpDate.Length - TmpDatDate.Length - 3);

                        TmpDatYear = TmpDate.Substring(0, 4);
                        TmpDate = TmpDate.Substring(TmpDatYear.Length + 2, TmpDate.Length - TmpDatYear.Length - 2);

                        i1 = TmpDate.IndexOf(":");
                        TmpDatHour = TmpDate.Substring(0, i1);
                        TmpDate = TmpDate.Substring(TmpDatHour.Length + 1, TmpDate.Length - TmpDatHour.Length - 1);

                        i1 = TmpDate.IndexOf(" ");
                        TmpDatMin = TmpDate.Substring(0, i1);

                        TmpDatMerN = TmpDate.Substring(TmpDate.Length - 2, 2).ToUpper();

                        // Example: text shaped "Mar 15th YYYY, 3:07 pm" yields month 3, day 15,
                        // the year, hour 3, minutes 07 and PM, giving "3/15/YYYY 3:07:00 PM".
                        TmpDate = TmpMytDate + "/" + TmpDatDate + "/" + TmpDatYear + " " + TmpDatHour + ":" + TmpDatMin + ":00 " + TmpDatMerN;
                    }
                    else if (TmpDate.IndexOf(" hr ago") > 0 || TmpDate.IndexOf(" hrs ago") > 0)
                    {
                        // Relative hours: the first two characters, trimmed, give the count.
                        // Example: "3 hrs ago" reads "3 " as 3 and stores the current time minus
                        // three hours, formatted with the current culture.
                        TmpDate = DateTime.Now.AddHours(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else if (TmpDate.IndexOf(" min ago") > 0 || TmpDate.IndexOf(" mins ago") > 0)
                    {
                        // Same for minutes; "12 mins ago" stores the current time minus 12
                        // minutes.
                        TmpDate = DateTime.Now.AddMinutes(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else
                    {
                        // Reached only when an "ago" phrase starts at index 0, since the earlier
                        // tests need it absent or at a later index. The raw text is shown, copied
                        // to the clipboard and kept as the date.
                        ErrMsg("There is an error with the Date that has not been handled properly in the programming." + Environment.NewLine + "The date code to be worked on has been copied to the 'Clipboard' and his show on the next line:" + Environment.NewLine + TmpDate);
                        Clipboard.SetText(TmpDate);
                    }
                    TmpLstdate.Enqueue(TmpDate);

                    // Every entry starts unselected.
                    TmpLstBoolIn.Enqueue("FALSE");

                }

                // Progress count after each page; Refresh repaints at once because the UI thread
                // stays busy downloading.
                IgnoreTxtChng = false;
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstTitle.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstTitle.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];


            for (int i = 0; i < TmpLstCnt; i++)
            {
                // Row layout: selection, group, copy, title, note, singer, date, link, sort key.
                // TmpLstInt holds the titles, TmpLstTitle the notes and TmpLstRef the singers.
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstInt.Dequeue().ToString(); // Title
                TmpAryOut[i, 4] = TmpLstTitle.Dequeue().ToString().Replace("\r\n", " "); // Note
                // Removing "amp;" turns "&amp;" into "&". Example: "A &amp; B" becomes "A & B".
                TmpAryOut[i, 5] = TmpLstRef.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                // Sort key: group, title and note followed by the date's tick count; the date text
                // must be readable by Convert.ToDateTime here.
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4] + Convert.ToDateTime(TmpAryOut[i, 6]).Ticks.ToString();

            }

            return TmpAryOut;
        }

        /// <summary>
        /// Reads one unpaged listing with the same entry markers, offsets and date handling as
        /// GetSongsMulti. The address never changes, so the loop body runs once whatever the page
        /// holds.
        /// </summary>
        private string[,] GetSongsSingle(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "story_header";
            string Find02 = " class=";
            string Find03 = "<";
            string Find04 = "nofollow";
            string Find06 = "tab_thing";
            string Find08 = "sub";
            string Find07 = "<a href=";
            string SongInfor = "";
            string LinksData = "";
            int i1 = -1;
            string TmpDate = "";
            string TmpMytDate = "";
            string TmpDatDate = "";
            string TmpDatYear = "";
            string TmpDatHour = "";
            string TmpDatMin = "";
            string TmpDatMerN = "";

            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstInt = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSrt = new Queue();

            // Get data from the web page
            while (Pager == true)
            {
                // The address is used as given, with no page number.
                SongPath = SongPathIn;
                LinksData = GetWebData(SongPath);
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = false; // One page only: reading it again would never end
                }
                else
                {
                    Pager = false;
                }

                // Entry cutting and field offsets match GetSongsMulti step for step.
                while (LinksData.IndexOf(Find01) >= 0)
                {
                    i1 = LinksData.IndexOf(Find01);
                    LinksData = LinksData.Substring(i1 + Find01.Length + 11, LinksData.Length - i1 - Find01.Length - 11);

                    i1 = LinksData.IndexOf(Find01);
                    if (i1 >= 0)
                    {
                        SongInfor = LinksData.Substring(0, i1);
                        LinksData = LinksData.Substring(SongInfor.Length, LinksData.Length - SongInfor.Length);
                    }
                    else
                    {
                        SongInfor = LinksData;
                    }

                    i1 = SongInfor.IndexOf(Find02);
                    TmpLstSrt.Enqueue(SongInfor.Substring(0, i1 - 1));

                    i1 = SongInfor.IndexOf(Find02);
                    SongInfor = SongInfor.Substring(i1 + 14, SongInfor.Length - i1 - 14);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstInt.Enqueue(SongInfor.Substring(0, i1));


                    i1 = SongInfor.IndexOf(Find08) + 5;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find07);

                    // Notes keep their line breaks at this step; the row build below turns each
                    // CRLF into a space.
                    TmpLstTitle.Enqueue(SongInfor.Substring(0, i1));

                    i1 = SongInfor.IndexOf(Find04);
                    SongInfor = SongInfor.Substring(i1 + 12, SongInfor.Length - i1 - 12);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstRef.Enqueue(SongInfor.Substring(0, i1));

                    i1 = SongInfor.IndexOf(Find06);
                    SongInfor = SongInfor.Substring(i1 + 11, SongInfor.Length - i1 - 11);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpDate = SongInfor.Substring(0, i1);

                    if (TmpDate.IndexOf(" hr ago") == -1 && TmpDate.IndexOf(" hrs ago") == -1 && TmpDate.IndexOf(" min ago") == -1 && TmpDate.IndexOf(" mins ago") == -1)
                    {
                        TmpMytDate = Convert.ToDateTime(TmpDate.Substring(0, 3) + " 01, 1900 00:00:01 AM").Month.ToString();
                        TmpDate = TmpDate.Substring(4, TmpDate.Length - 4);

                        i1 = TmpDate.IndexOf(" ");
                        if (i1 == 4)
                        {
                            TmpDatDate = TmpDate.Substring(0, 2);
                        }
                        else
                        {
                            TmpDatDate = TmpDate.Substring(0, 1);
                        }
                        TmpDate = TmpDate.Substring(TmpDatDate.Length + 3, TmpDate.Length - TmpDatDate.Length - 3);

                        TmpDatYear = TmpDate.Substring(0, 4);
                        TmpDate = TmpDate.Substring(TmpDatYear.Length + 2, TmpDate.Length - TmpDatYear.Length - 2);

                        i1 = TmpDate.IndexOf(":");
                        TmpDatHour = TmpDate.Substring(0, i1);
                        TmpDate = TmpDate.Substring(TmpDatHour.Length + 1, TmpDate.Length - TmpDatHour.Length - 1);

                        i1 = TmpDate.IndexOf(" ");
                        TmpDatMin = TmpDate.Substring(0, i1);

                        TmpDatMerN = TmpDate.Substring(TmpDate.Length - 2, 2).ToUpper();

                        TmpDate = TmpMytDate + "/" + TmpDatDate + "/" + TmpDatYear + " " + TmpDatHour + ":" + TmpDatMin + ":00 " + TmpDatMerN;

                    }
                    else if (TmpDate.IndexOf(" hr ago") > 0 || TmpDate.IndexOf(" hrs ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddHours(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else if (TmpDate.IndexOf(" min ago") > 0 || TmpDate.IndexOf(" mins ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddMinutes(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else
                    {
                        ErrMsg("There is an error with the Date that has not been handled properly in the programming." + Environment.NewLine + "The date code to be worked on has been copied to the 'Clipboard' and his show on the next line:" + Environment.NewLine + TmpDate);
                        Clipboard.SetText(TmpDate);
                    }
                    TmpLstdate.Enqueue(TmpDate);

                    TmpLstBoolIn.Enqueue("FALSE");

                }

                IgnoreTxtChng = false;
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstTitle.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstTitle.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];


            for (int i = 0; i < TmpLstCnt; i++)
            {
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstInt.Dequeue().ToString(); // Title
                // CRLF in a note becomes a single space here.
                TmpAryOut[i, 4] = TmpLstTitle.Dequeue().ToString().Replace("\r\n", " "); // Note
                TmpAryOut[i, 5] = TmpLstRef.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4] + Convert.ToDateTime(TmpAryOut[i, 6]).Ticks.ToString();

            }

            return TmpAryOut;
        }

        /// <summary>
        /// Reads paged video listings using a fixed link prefix as the entry marker. Videos carry
        /// no date: the note and date columns are both N/A, and the sort key leaves out ticks
        /// because N/A cannot be parsed as a date.
        /// </summary>
        private string[,] GetVideos(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "https://laughlovesing.com/index.php?p=videos/viewstory/";
            string Find03 = " ";
            string Find04 = ">";
            string Find06 = "<";
            string Find07 = "nofollow";
            string SongInfor = "";
            string LinksData = "";
            int i1 = -1;

            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstInt = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSrt = new Queue();


            // Get data from the web page
            while (Pager == true)
            {
                SongPath = SongPathIn + Pg;
                LinksData = GetWebData(SongPath);
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = true;
                }
                else
                {
                    Pager = false;
                }

                // Each pass cuts past two occurrences of the prefix, so the entry is read from
                // just after the second one.
                while (LinksData.IndexOf(Find01) >= 0)
                {
                    i1 = LinksData.IndexOf(Find01);
                    LinksData = LinksData.Substring(i1 + Find01.Length, LinksData.Length - i1 - Find01.Length);

                    i1 = LinksData.IndexOf(Find01);
                    LinksData = LinksData.Substring(i1 + Find01.Length, LinksData.Length - i1 - Find01.Length);

                    SongInfor = LinksData;

                    i1 = SongInfor.IndexOf(Find03);
                    // Link: the prefix plus the text up to the first space, less the character
                    // just before that space.
                    TmpLstSrt.Enqueue(Find01 + SongInfor.Substring(0, i1 - 1));

                    i1 = SongInfor.IndexOf(Find04);
                    // Skips one character (the length of Find03) from the next '>', then takes the
                    // title up to '<'.
                    SongInfor = SongInfor.Substring(i1 + Find03.Length, SongInfor.Length - i1 - Find03.Length);


                    i1 = SongInfor.IndexOf(Find06);
                    TmpLstInt.Enqueue(SongInfor.Substring(0, i1));

                    // From "nofollow", one character past the next '>', the text up to '<' goes to
                    // the singer column.
                    i1 = SongInfor.IndexOf(Find07);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find04);
                    SongInfor = SongInfor.Substring(i1 + Find03.Length, SongInfor.Length - i1 - Find03.Length);

                    i1 = SongInfor.IndexOf(Find06);

                    TmpLstTitle.Enqueue(SongInfor.Substring(0, i1));

                    TmpLstBoolIn.Enqueue("FALSE");
                    // Note and date are fixed N/A; UpdateObjLst turns the N/A date into the
                    // default DateTime.
                    TmpLstRef.Enqueue("N/A");
                    TmpLstdate.Enqueue("N/A");

                }

                IgnoreTxtChng = false;
                // Counts by the title queue, which gets one item per entry.
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstInt.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstInt.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];

            for (int i = 0; i < TmpLstCnt; i++)
            {
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstInt.Dequeue().ToString(); // Title
                // Here TmpLstRef supplies the note (N/A) and TmpLstTitle the singer.
                TmpAryOut[i, 4] = TmpLstRef.Dequeue().ToString().Replace("\r\n", " "); // Note
                TmpAryOut[i, 5] = TmpLstTitle.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                // Group, title and note only, with no ticks.
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4];

            }

            return TmpAryOut;
        }

        /// <summary>
        /// Single-page reader matching GetSongsSingle except for note handling: note line breaks
        /// become spaces while parsing, and the row build applies no further replacement to the
        /// note.
        /// </summary>
        private string[,] GetOpenDuets(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "story_header";
            string Find02 = " class=";
            string Find03 = "<";
            string Find04 = "nofollow";
            string Find06 = "tab_thing";
            string Find08 = "sub";
            string Find07 = "<a href=";
            string SongInfor = "";
            string LinksData = "";
            int i1 = -1;
            string TmpDate = "";
            string TmpMytDate = "";
            string TmpDatDate = "";
            string TmpDatYear = "";
            string TmpDatHour = "";
            string TmpDatMin = "";
            string TmpDatMerN = "";

            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstInt = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSrt = new Queue();

            // Get data from the web page
            while (Pager == true)
            {
                SongPath = SongPathIn;
                LinksData = GetWebData(SongPath);
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = false; // One page only: reading it again would never end
                }
                else
                {
                    Pager = false;
                }

                while (LinksData.IndexOf(Find01) >= 0)
                {
                    i1 = LinksData.IndexOf(Find01);
                    LinksData = LinksData.Substring(i1 + Find01.Length + 11, LinksData.Length - i1 - Find01.Length - 11);

                    i1 = LinksData.IndexOf(Find01);
                    if (i1 >= 0)
                    {
                        SongInfor = LinksData.Substring(0, i1);
                        LinksData = LinksData.Substring(SongInfor.Length, LinksData.Length - SongInfor.Length);
                    }
                    else
                    {
                        SongInfor = LinksData;
                    }

                    i1 = SongInfor.IndexOf(Find02);
                    TmpLstSrt.Enqueue(SongInfor.Substring(0, i1 - 1));

                    i1 = SongInfor.IndexOf(Find02);
                    SongInfor = SongInfor.Substring(i1 + 14, SongInfor.Length - i1 - 14);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstInt.Enqueue(SongInfor.Substring(0, i1));


                    i1 = SongInfor.IndexOf(Find08) + 5;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find07);

                    // Line breaks become spaces at this step.
                    TmpLstTitle.Enqueue(SongInfor.Substring(0, i1).Replace(Environment.NewLine, " "));

                    i1 = SongInfor.IndexOf(Find04);
                    SongInfor = SongInfor.Substring(i1 + 12, SongInfor.Length - i1 - 12);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstRef.Enqueue(SongInfor.Substring(0, i1));

                    i1 = SongInfor.IndexOf(Find06);
                    SongInfor = SongInfor.Substring(i1 + 11, SongInfor.Length - i1 - 11);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpDate = SongInfor.Substring(0, i1);

                    if (TmpDate.IndexOf(" hr ago") == -1 && TmpDate.IndexOf(" hrs ago") == -1 && TmpDate.IndexOf(" min ago") == -1 && TmpDate.IndexOf(" mins ago") == -1)
                    {
                        TmpMytDate = Convert.ToDateTime(TmpDate.Substring(0, 3) + " 01, 1900 00:00:01 AM").Month.ToString();
                        TmpDate = TmpDate.Substring(4, TmpDate.Length - 4);

                        i1 = TmpDate.IndexOf(" ");
                        if (i1 == 4)
                        {
                            TmpDatDate = TmpDate.Substring(0, 2);
                        }
                        else
                        {
                            TmpDatDate = TmpDate.Substring(0, 1);
                        }
                        TmpDate = TmpDate.Substring(TmpDatDate.Length + 3, TmpDate.Length - TmpDatDate.Length - 3);

                        TmpDatYear = TmpDate.Substring(0, 4);
                        TmpDate = TmpDate.Substring(TmpDatYear.Length + 2, TmpDate.Length - TmpDatYear.Length - 2);

                        i1 = TmpDate.IndexOf(":");
                        TmpDatHour = TmpDate.Substring(0, i1);
                        TmpDate = TmpDate.Substring(TmpDatHour.Length + 1, TmpDate.Length - TmpDatHour.Length - 1);

                        i1 = TmpDate.IndexOf(" ");
                        TmpDatMin = TmpDate.Substring(0, i1);

                        TmpDatMerN = TmpDate.Substring(TmpDate.Length - 2, 2).ToUpper();

                        TmpDate = TmpMytDate + "/" + TmpDatDate + "/" + TmpDatYear + " " + TmpDatHour + ":" + TmpDatMin + ":00 " + TmpDatMerN;

                    }
                    else if (TmpDate.IndexOf(" hr ago") > 0 || TmpDate.IndexOf(" hrs ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddHours(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else if (TmpDate.IndexOf(" min ago") > 0 || TmpDate.IndexOf(" mins ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddMinutes(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else
                    {
                        ErrMsg("There is an error with the Date that has not been handled properly in the programming." + Environment.NewLine + "The date code to be worked on has been copied to the 'Clipboard' and his show on the next line:" + Environment.NewLine + TmpDate);
                        Clipboard.SetText(TmpDate);
                    }
                    TmpLstdate.Enqueue(TmpDate);

                    TmpLstBoolIn.Enqueue("FALSE");
                }

                IgnoreTxtChng = false;
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstTitle.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstTitle.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];

            for (int i = 0; i < TmpLstCnt; i++)
            {
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstInt.Dequeue().ToString(); // Title
                TmpAryOut[i, 4] = TmpLstTitle.Dequeue().ToString(); // Note
                TmpAryOut[i, 5] = TmpLstRef.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4] + Convert.ToDateTime(TmpAryOut[i, 6]).Ticks.ToString();

            }

            return TmpAryOut;
        }

        /// <summary>
        /// Single-page reader with its own cut points: each jump moves to a marker and then one
        /// past the next '&gt;' instead of using fixed offsets. Rows get a single-space note, and
        /// the date rules match GetSongsMulti.
        /// </summary>
        private string[,] GetInstrumentals(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "story_header";
            string Find02 = "class=";
            string Find03 = "link";
            string Find04 = ">";
            string Find05 = "<";
            string Find06 = "nofollow";
            string Find07 = "tab_thing";
            string SongInfor = "";
            string LinksData = "";
            int i1 = -1;
            string TmpDate = "";
            string TmpMytDate = "";
            string TmpDatDate = "";
            string TmpDatYear = "";
            string TmpDatHour = "";
            string TmpDatMin = "";
            string TmpDatMerN = "";

            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstInt = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSrt = new Queue();

            // Get data from the web page
            while (Pager == true)
            {
                SongPath = SongPathIn;
                LinksData = GetWebData(SongPath);
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = false; // One page only: reading it again would never end
                }
                else
                {
                    Pager = false;
                }

                while (LinksData.IndexOf(Find01) >= 0)
                {
                    i1 = LinksData.IndexOf(Find01);
                    LinksData = LinksData.Substring(i1 + Find01.Length + 11, LinksData.Length - i1 - Find01.Length - 11);

                    i1 = LinksData.IndexOf(Find01);
                    if (i1 >= 0)
                    {
                        SongInfor = LinksData.Substring(0, i1);
                        LinksData = LinksData.Substring(SongInfor.Length, LinksData.Length - SongInfor.Length);
                    }
                    else
                    {
                        SongInfor = LinksData;
                    }



                    // Link: the text up to two characters before "class="; the rest of the entry
                    // is kept from that point.
                    i1 = SongInfor.IndexOf(Find02) - 2;
                    TmpLstSrt.Enqueue(SongInfor.Substring(0, i1));
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Title: from "link", past the next '>' up to '<'.
                    i1 = SongInfor.IndexOf(Find03);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find04) + 1;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find05);
                    TmpLstInt.Enqueue(SongInfor.Substring(0, i1));
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Singer: from "nofollow", past the next '>' up to '<'.
                    i1 = SongInfor.IndexOf(Find06);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find04) + 1;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find05);
                    TmpLstRef.Enqueue(SongInfor.Substring(0, i1));
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Date text: from "tab_thing", past the next '>' up to '<'.
                    i1 = SongInfor.IndexOf(Find07);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find04) + 1;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find05);
                    TmpDate = SongInfor.Substring(0, i1);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Same absolute and relative date rules as GetSongsMulti.
                    if (TmpDate.IndexOf(" hr ago") == -1 && TmpDate.IndexOf(" hrs ago") == -1 && TmpDate.IndexOf(" min ago") == -1 && TmpDate.IndexOf(" mins ago") == -1)
                    {
                        TmpMytDate = Convert.ToDateTime(TmpDate.Substring(0, 3) + " 01, 1900 00:00:01 AM").Month.ToString();
                        TmpDate = TmpDate.Substring(4, TmpDate.Length - 4);

                        i1 = TmpDate.IndexOf(" ");
                        if (i1 == 4)
                        {
                            TmpDatDate = TmpDate.Substring(0, 2);
                        }
                        else
                        {
                            TmpDatDate = TmpDate.Substring(0, 1);
                        }
                        TmpDate = TmpDate.Substring(TmpDatDate.Length + 3, TmpDate.Length - TmpDatDate.Length - 3);

                        TmpDatYear = TmpDate.Substring(0, 4);
                        TmpDate = TmpDate.Substring(TmpDatYear.Length + 2, TmpDate.Length - TmpDatYear.Length - 2);

                        i1 = TmpDate.IndexOf(":");
                        TmpDatHour = TmpDate.Substring(0, i1);
                        TmpDate = TmpDate.Substring(TmpDatHour.Length + 1, TmpDate.Length - TmpDatHour.Length - 1);

                        i1 = TmpDate.IndexOf(" ");
                        TmpDatMin = TmpDate.Substring(0, i1);

                        TmpDatMerN = TmpDate.Substring(TmpDate.Length - 2, 2).ToUpper();

                        TmpDate = TmpMytDate + "/" + TmpDatDate + "/" + TmpDatYear + " " + TmpDatHour + ":" + TmpDatMin + ":00 " + TmpDatMerN;

                    }
                    else if (TmpDate.IndexOf(" hr ago") > 0 || TmpDate.IndexOf(" hrs ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddHours(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else if (TmpDate.IndexOf(" min ago") > 0 || TmpDate.IndexOf(" mins ago") > 0)
                    {
                        TmpDate = DateTime.Now.AddMinutes(-Convert.ToInt32(TmpDate.Substring(0, 2).Trim())).ToString();
                    }
                    else
                    {
                        ErrMsg("There is an error with the Date that has not been handled properly in the programming." + Environment.NewLine + "The date code to be worked on has been copied to the 'Clipboard' and his show on the next line:" + Environment.NewLine + TmpDate);
                        Clipboard.SetText(TmpDate);
                    }
                    TmpLstdate.Enqueue(TmpDate);

                    TmpLstBoolIn.Enqueue("FALSE");
                    // A single space fills the note column for every instrumental.
                    TmpLstTitle.Enqueue(" ");
                }

                IgnoreTxtChng = false;
                // Counted by the title queue, which gets one item per entry.
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstInt.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstInt.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];

            for (int i = 0; i < TmpLstCnt; i++)
            {
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstInt.Dequeue().ToString(); // Title
                TmpAryOut[i, 4] = TmpLstTitle.Dequeue().ToString().Replace("\r\n", " "); // Note
                TmpAryOut[i, 5] = TmpLstRef.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4] + Convert.ToDateTime(TmpAryOut[i, 6]).Ticks.ToString();

            }

            return TmpAryOut;
        }

        /// <summary>
        /// Reads one page, keeps only the section between the first two container markers, and
        /// makes a row for each "How to" heading in it. Dates are the current time, so these rows
        /// get a new date and sort key on every refresh.
        /// </summary>
        private string[,] GetHowToVideos(string SongPathIn, string GroupIn)
        {
            bool Pager = true;
            int Pg = 1;
            string SongPath = "";
            string Find01 = "jcow_app_container";
            string Find02 = "How to";
            string Find03 = "<";
            string Find04 = "src=";
            string Find05 = " ";
            string LinksData = "";
            string SongInfor = "";
            int i1 = -1;
            int i2 = -1;

            Queue TmpLstBoolIn = new Queue();
            Queue TmpLstTitle = new Queue();
            Queue TmpLstRef = new Queue();
            Queue TmpLstdate = new Queue();
            Queue TmpLstSinger = new Queue();
            Queue TmpLstSrt = new Queue();



            // Get data from the web page
            while (Pager == true)
            {
                SongPath = SongPathIn;
                LinksData = GetWebData(SongPath);
                if (LinksData.IndexOf("Next") >= 0)
                {
                    Pager = false; // One page only: reading it again would never end
                }
                else
                {
                    Pager = false;
                }

                // Skips the marker plus 11 characters; with no marker the page yields no rows.
                i1 = LinksData.IndexOf(Find01);
                if (i1 >= 0)
                {
                    LinksData = LinksData.Substring(i1 + Find01.Length + 11, LinksData.Length - i1 - Find01.Length - 11);
                }
                else
                {
                    LinksData = "";
                }

                // Only the text up to the next marker is scanned for headings.
                i2 = LinksData.IndexOf(Find01);
                if (i2 >= 0)
                {
                    SongInfor = LinksData.Substring(0, i2);
                    LinksData = LinksData.Substring(SongInfor.Length, LinksData.Length - SongInfor.Length);
                }
                else
                {
                    SongInfor = LinksData;
                }

                // Title: from "How to" up to the next '<'.
                while (SongInfor.IndexOf(Find02) >= 0)
                {
                    i1 = SongInfor.IndexOf(Find02);
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find03);
                    TmpLstTitle.Enqueue(SongInfor.Substring(0, i1));
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Link: from 5 characters past "src=" up to one character before the next
                    // space.
                    i1 = SongInfor.IndexOf(Find04) + 5;
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    i1 = SongInfor.IndexOf(Find05) - 1;
                    TmpLstSrt.Enqueue(SongInfor.Substring(0, i1));
                    SongInfor = SongInfor.Substring(i1, SongInfor.Length - i1);

                    // Singer and note are single spaces and the date is the current time.
                    TmpLstSinger.Enqueue(" ");
                    TmpLstdate.Enqueue(DateTime.Now.ToString());

                    TmpLstBoolIn.Enqueue("FALSE");
                    TmpLstRef.Enqueue(" ");

                }

                IgnoreTxtChng = false;
                TxtBoxMsg.Text = GroupIn + ": " + TmpLstTitle.Count;
                IgnoreTxtChng = true;
                TxtBoxMsg.Refresh();

                if (Pager == true)
                {
                    Pg++;
                }
            }

            /* bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink */


            // Format Lists
            int TmpLstCnt = TmpLstTitle.Count;
            string[,] TmpAryOut = new string[TmpLstCnt, 9];


            for (int i = 0; i < TmpLstCnt; i++)
            {
                TmpAryOut[i, 0] = "FALSE";
                TmpAryOut[i, 1] = GroupIn;
                TmpAryOut[i, 2] = "";
                TmpAryOut[i, 3] = TmpLstTitle.Dequeue().ToString(); // Title
                TmpAryOut[i, 4] = TmpLstRef.Dequeue().ToString().Replace("\r\n", " "); // Note
                TmpAryOut[i, 5] = TmpLstSinger.Dequeue().ToString().Replace("amp;",""); // Sngr
                TmpAryOut[i, 6] = TmpLstdate.Dequeue().ToString();
                TmpAryOut[i, 7] = TmpLstSrt.Dequeue().ToString();
                TmpAryOut[i, 8] = TmpAryOut[i, 1] + TmpAryOut[i, 3] + TmpAryOut[i, 4] + Convert.ToDateTime(TmpAryOut[i, 6]).Ticks.ToString();

            }

            return TmpAryOut;
        }

        #endregion

        #region Read/Filter/Display Routines
        /// <summary>
        /// Downloads a page as text. On any exception it shows the message, sets WebDataFailed and
        /// returns the fallback text, which holds none of the markers the readers search for, so
        /// the caller gets zero rows.
        /// </summary>
        private string GetWebData(string WebLink)
        {
            string ReturnStr = "Failed Web Data Retrieval";
            WebClient wcMyWeb = new WebClient();
            // When SONGLISTER_SITE is set and not empty, its value replaces the built-in site
            // prefix in the requested address, pointing every reader at another host.
            string SiteSetting = Environment.GetEnvironmentVariable("SONGLISTER_SITE");
            if (SiteSetting != null && SiteSetting != "")
            {
                WebLink = WebLink.Replace("https://laughlovesing.com", SiteSetting);
            }
            try
            {
                ReturnStr = wcMyWeb.DownloadString(WebLink);
            }
            catch (Exception ex)
            {
                WebDataFailed = true;
                MessageBox.Show(ex.Message);
            }
            wcMyWeb.Dispose();
            return ReturnStr;
        }

        /// <summary>
        /// Counts master-list rows per group by exact group name and writes the totals into the
        /// checkbox captions. Example: 12 Videos rows give "Videos ( 12 )". Rows of any other group
        /// are not counted.
        /// </summary>
        private void GetListCounts()
        {
            int MP3UploadsCnt = 0;
            int RecordingsCnt = 0;
            int VideosCnt = 0;
            int OpenDuetsCnt = 0;
            int OriginalsCnt = 0;
            int InstrumentalsCnt = 0;
            int HowToVideosCnt = 0;

            for (int i = 0; i < ObjLstBkup.Count; i++)
            {
                if (ObjLstBkup[i].BkupGroup.ToString() == "MP3 Uploads")
                {
                    MP3UploadsCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "Recordings")
                {
                    RecordingsCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "Videos")
                {
                    VideosCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "Open Duets")
                {
                    OpenDuetsCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "Originals")
                {
                    OriginalsCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "Instrumentals")
                {
                    InstrumentalsCnt++;
                }
                if (ObjLstBkup[i].BkupGroup.ToString() == "How-To Videos")
                {
                    HowToVideosCnt++;
                }
            }

            ChkBoxMP3Uploads.Text = "MP3 Uploads ( " + MP3UploadsCnt.ToString() + " )";
            ChkBoxRecordings.Text = "Recordings ( " + RecordingsCnt.ToString() + " )";
            ChkBoxVideos.Text = "Videos ( " + VideosCnt.ToString() + " )";
            ChkBoxOpenDuets.Text = "Open Duets ( " + OpenDuetsCnt.ToString() + " )";
            ChkBoxOriginals.Text = "Originals ( " + OriginalsCnt.ToString() + " )";
            ChkBoxInstrumentals.Text = "Instrumentals ( " + InstrumentalsCnt.ToString() + " )";
            ChkBoxHowToVideos.Text = "How-To Videos ( " + HowToVideosCnt.ToString() + " )";
        }

        //*******
        // Search
        private void TxtBoxMsg_TextChanged(object sender, EventArgs e)
        {
            // Only user typing searches; status writes set IgnoreTxtChng false first.
            if (IgnoreTxtChng == true)
            {
                DisplayDocs("TitleNote");
            }
        }

        /// <summary>
        /// Rebuilds both views from ObjLstBkup in one of three modes. TitleNote matches the search
        /// box against titles for the upper list and notes for the lower; any other non-empty text
        /// is a singer name matched in full for both; empty text shows the whole master list. Each
        /// result then passes the group checkboxes in FilterList.
        /// </summary>
        public void DisplayDocs(string SrchData)
        {
            if (SrchData == "TitleNote")
            {
                // Reset the search list from the ObjList
                string[,] AryTitle = GetSrchAry("Title");
                string[,] AryNote = GetSrchAry("Note");

                string[,] ArySngAry = FilterList(AryTitle);
                string[,] ArySngrAry = FilterList(AryNote);

                // View items and backing list are both cleared before the new rows go in, since
                // UpdateObjLstSong appends.
                OLVSongList.Items.Clear();
                ObjLstSong.Clear();
                UpdateObjLstSong(ArySngAry);

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();
                UpdateObjLstSinger(ArySngrAry);
            }
            else if (SrchData != "")
            {
                // Reset the search list from the ObjList
                string[,] ArySrchAry = GetSrchAry(SrchData);

                string[,] ArynSrchAry = FilterList(ArySrchAry);

                OLVSongList.Items.Clear();
                ObjLstSong.Clear();
                UpdateObjLstSong(ArynSrchAry);

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();
                UpdateObjLstSinger(ArynSrchAry);
            }
            else
            {
                string[,] AryBackupList = GetObjBkupList();

                string[,] ArynSrchAry = FilterList(AryBackupList);

                OLVSongList.Items.Clear();
                ObjLstSong.Clear();
                UpdateObjLstSong(ArynSrchAry);

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();
                UpdateObjLstSinger(ArynSrchAry);
            }
            return;
        }

        /// <summary>
        /// Copies matching master rows into a nine-column array in two passes, counting first and
        /// then filling. Title and Note look for the search box text anywhere in that field,
        /// ignoring case; any other SrchType is compared, ignoring case, with the whole singer
        /// field. An empty search box with Title or Note returns every row.
        /// </summary>
        public string[,] GetSrchAry(string SrchType)
        {

            //SrchType = "Title", "Note", "Singer", or any other String to match for a selection
            string TemMatch = "";
            int Matches = 0;

            // && binds tighter than ||, so this reads: (box not empty and Title or Note) or a
            // singer search.
            if ((TxtBoxMsg.Text != "") && (SrchType == "Title" || SrchType == "Note") || (SrchType != "Title" && SrchType != "Note"))
            {//Check for Blank Text Box when Searching Title or Note - this allows a Singer Selection to also get highlighted 

                for (int i = 0; i < ObjLstBkup.Count; i++)
                {

                    if (SrchType == "Title")
                    {
                        TemMatch = ObjLstBkup[i].BkupTitle.ToUpper();
                    }
                    else
                    {
                        if (SrchType == "Note")
                        {
                            TemMatch = ObjLstBkup[i].BkupNote.ToUpper();
                        }
                        else
                        {
                            TemMatch = ObjLstBkup[i].BkupSinger.ToUpper();
                        }
                    }
                    // Example: typing love matches a title "I Love You", since both sides are
                    // upper-cased before IndexOf.
                    if (((SrchType == "Title" || SrchType == "Note") && TemMatch.IndexOf(TxtBoxMsg.Text.ToUpper()) > -1) || (TemMatch == SrchType.ToUpper()))
                    {//If Search Text is Found in the Text Box
                        Matches++;
                    }
                }
                // bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink
                string[,] AryTmpData = new string[Matches, 9];
                // Reset so the count becomes the write index for the fill pass.
                Matches = 0;
                for (int i = 0; i < ObjLstBkup.Count; i++)
                {

                    if (SrchType == "Title")
                    {
                        TemMatch = ObjLstBkup[i].BkupTitle.ToUpper();
                    }
                    else
                    {
                        if (SrchType == "Note")
                        {
                            TemMatch = ObjLstBkup[i].BkupNote.ToUpper();
                        }
                        else
                        {
                            TemMatch = ObjLstBkup[i].BkupSinger.ToUpper();
                        }
                    }
                    if (((SrchType == "Title" || SrchType == "Note") && TemMatch.IndexOf(TxtBoxMsg.Text.ToUpper()) > -1) || (TemMatch == SrchType.ToUpper()))
                    {//If Search Text is Found in the Text Box
                        // Selection is written with bool.ToString, giving True or False.
                        AryTmpData[Matches, 0] = ObjLstBkup[i].BkupSelection.ToString();
                        AryTmpData[Matches, 1] = ObjLstBkup[i].BkupGroup;
                        AryTmpData[Matches, 2] = ObjLstBkup[i].BkupCopy;
                        AryTmpData[Matches, 3] = ObjLstBkup[i].BkupTitle;
                        AryTmpData[Matches, 4] = ObjLstBkup[i].BkupNote;
                        AryTmpData[Matches, 5] = ObjLstBkup[i].BkupSinger;
                        AryTmpData[Matches, 6] = ObjLstBkup[i].BkupDate.ToString();
                        AryTmpData[Matches, 7] = ObjLstBkup[i].BkupLink;
                        AryTmpData[Matches++, 8] = ObjLstBkup[i].BkupSort;
                    }
                }
                return AryTmpData;
            }
            else
            {
                return GetObjBkupList();
            }
        }

        // Used in both Load and Bookup lists
        public string[] ConfirmPath(string PathType)
        {
            // Creates the nested folder chain under the user's documents folder if needed and
            // returns the folder path and a file path. Settings gives Settings.csv; every other
            // type gives SongList.csv, and PlayLists places it in the PlayLists subfolder.
            string[] ReturnAry = new string[2];
            string RootDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string MelbeTroDir = @"\PKnox Software";
            string SongListerDir = @"\SongListerFiles";
            string PlayListDir = @"\PlayLists";
            string PathWO_Filename = "";
            string PathWFilename = "";

            // CreateDirectory does nothing for folders that already exist, so this runs safely on
            // every save and read.
            Directory.CreateDirectory(RootDir + MelbeTroDir);
            Directory.CreateDirectory(RootDir + MelbeTroDir + SongListerDir);
            Directory.CreateDirectory(RootDir + MelbeTroDir + SongListerDir + PlayListDir);

            if (PathType == "PlayLists")
            {
                PathWO_Filename = RootDir + MelbeTroDir + SongListerDir + PlayListDir;
            }
            else
            {
                PathWO_Filename = RootDir + MelbeTroDir + SongListerDir;
            }

            if (PathType == "Settings")
            {
                PathWFilename = PathWO_Filename + @"\Settings.csv";
            }
            else
            {
                PathWFilename = PathWO_Filename + @"\SongList.csv";
            }

            ReturnAry[0] = PathWO_Filename;
            ReturnAry[1] = PathWFilename;

            return ReturnAry;
        }

        /// <summary>
        /// Writes 13 lines in a fixed order: top, left, height, monitor, the widths of Selection,
        /// Group, Copy, Title, Note, Singer, Date and Link, then AdjTitleNoteDown. ReadSettings
        /// reads them back by position, so both must change together.
        /// </summary>
        private void SaveSettings()
        {
            string[] AryPath = ConfirmPath("Settings");
            string PathWFilename = AryPath[1];

            string[] AryStr = new string[13];
            AryStr[0] = this.Top.ToString();
            AryStr[1] = this.Left.ToString();
            AryStr[2] = this.Height.ToString();
            AryStr[3] = MonitorUsed;
            AryStr[4] = SongSelection.Width.ToString();
            AryStr[5] = SongGroup.Width.ToString();
            AryStr[6] = SongCopy.Width.ToString();
            AryStr[7] = SongTitle.Width.ToString();
            AryStr[8] = SongNote.Width.ToString();
            AryStr[9] = SongSinger.Width.ToString();
            AryStr[10] = SongDate.Width.ToString();
            AryStr[11] = SongLink.Width.ToString();
            AryStr[12] = AdjTitleNoteDown.ToString();

            try
            {
                // The old file is deleted and the whole file rewritten.
                if (File.Exists(PathWFilename))
                {
                    File.Delete(PathWFilename);
                }
                File.WriteAllLines(PathWFilename, AryStr);
            }
            catch (Exception outputEx)
            {
                // A file held open by another process is reported with a retry hint; any other
                // failure shows its message. Either way the form keeps running with the settings
                // unsaved.
                if (outputEx.Message.IndexOf("because it is being used by another process.") >= 0)
                {
                    MessageBox.Show("saveSettingsToolStripMenuItem_Click Error Message # 1" + Environment.NewLine + "The output file appears to be open and can not be written to." + Environment.NewLine + "You can retry after the file is closed by copying the screen data again.");
                }
                else
                {
                    MessageBox.Show("saveSettingsToolStripMenuItem_Click Error Message #2: " + Environment.NewLine + outputEx.Message);
                }
            }
            return;
        }

        /// <summary>
        /// Restores position, height, monitor and column widths from Settings.csv, expecting at
        /// least 13 lines in SaveSettings order. Without the file it uses top and left 5, height
        /// 575 and first-run column widths.
        /// </summary>
        private void ReadSettings()
        {
            string[] AryPath = ConfirmPath("Settings");
            string PathWFilename = AryPath[1];

            if (File.Exists(PathWFilename))
            {
                string[] AryStrLoad = File.ReadAllLines(PathWFilename);

                ScrnTop = Convert.ToInt32(AryStrLoad[0]);
                ScrnLeft = Convert.ToInt32(AryStrLoad[1]);
                ScrnHt = Convert.ToInt32(AryStrLoad[2]);

                MonitorUsed = AryStrLoad[3];

                SongSelection.Width = Convert.ToInt32(AryStrLoad[4]);
                SongGroup.Width = Convert.ToInt32(AryStrLoad[5]);
                SongCopy.Width = Convert.ToInt32(AryStrLoad[6]);
                SongTitle.Width = Convert.ToInt32(AryStrLoad[7]);
                SongNote.Width = Convert.ToInt32(AryStrLoad[8]);
                SongSinger.Width = Convert.ToInt32(AryStrLoad[9]);
                SongDate.Width = Convert.ToInt32(AryStrLoad[10]);
                SongLink.Width = Convert.ToInt32(AryStrLoad[11]);

                // bool.ToString writes False, so only that exact text turns the flag off.
                if (AryStrLoad[12] == "False")
                {
                    AdjTitleNoteDown = false;
                }
                else
                {
                    AdjTitleNoteDown = true;
                }
            }
            else
            {
                ScrnTop = 5;
                ScrnLeft = 5;
                ScrnHt = 575;
                MonitorUsed = "Primary";
                // Applies the Load defaults because the designer leaves SongGroup 0 wide, which is
                // the condition that branch checks.
                SetWidths("Load");
            }
            this.Top = ScrnTop;
            this.Left = ScrnLeft;

            this.Height = ScrnHt;

            // Title and Note both at 40 count as already reduced, so the halving pass is skipped.
            if (SongTitle.Width == 40 && SongNote.Width == 40)
            {
                AdjTitleNoteDown = false;
            }

            // Restored widths become the floors for the next blank-type SetWidths pass.
            TmpSongSelectionWidth = SongSelection.Width;
            TmpSongGroupWidth = SongGroup.Width;
            TmpSongCopyWidth = SongCopy.Width;
            TmpSongTitleWidth = SongTitle.Width;
            TmpSongNoteWidth = SongNote.Width;
            TmpSongSingerWidth = SongSinger.Width;
            TmpSongLinkWidth = SongLink.Width;
        }

        /// <summary>
        /// Saves the master list to SongList.csv: a header line, then one line per row. Commas
        /// inside text fields become ZZZZZ so every line splits into exactly nine fields; selection
        /// and date are written with ToString in the current culture's format.
        /// </summary>
        private void BackupListing()
        {
            /* 
            bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date, bkuplink and bkupsort
            */

            string[] AryPath = ConfirmPath("List");
            string PathWFilename = AryPath[1];

            // One extra line for the header.
            int DocCnt = ObjLstBkup.Count + 1;

            string[] BkupDoc = new string[DocCnt];

            for (int DocIndex = 0; DocIndex < DocCnt; DocIndex++)
            {
                if (DocIndex == 0)
                {
                    BkupDoc[DocIndex] = "Selection";
                    BkupDoc[DocIndex] += ",Group";
                    BkupDoc[DocIndex] += ",Copy";
                    BkupDoc[DocIndex] += ",Title";
                    BkupDoc[DocIndex] += ",Note";
                    BkupDoc[DocIndex] += ",Singer";
                    BkupDoc[DocIndex] += ",Date";
                    BkupDoc[DocIndex] += ",Link";
                    BkupDoc[DocIndex] += ",Sort";
                }
                else
                {
                    BkupDoc[DocIndex] = ObjLstBkup[DocIndex - 1].BkupSelection.ToString();
                    // Example: a title "Hello, World" is saved as "HelloZZZZZ World".
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupGroup.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupCopy.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupTitle.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupNote.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupSinger.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupDate.ToString();
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupLink.ToString().Replace(",", "ZZZZZ");
                    BkupDoc[DocIndex] += "," + ObjLstBkup[DocIndex - 1].BkupSort.ToString().Replace(",", "ZZZZZ");
                }
            }

            try
            {
                if (File.Exists(PathWFilename))
                {
                    File.Delete(PathWFilename);
                }
                File.WriteAllLines(PathWFilename, BkupDoc);
            }
            catch (Exception outputEx)
            {
                if (outputEx.Message.IndexOf("because it is being used by another process.") >= 0)
                {
                    MessageBox.Show("BackupList Error Message # 1" + Environment.NewLine + "The output file appears to be open and can not be written to." + Environment.NewLine + "You can retry after the file is closed by copying the screen data again.");
                }
                else
                {
                    MessageBox.Show("BackupList Error Message #2: " + Environment.NewLine + outputEx.Message);
                }
            }
            return;
        }

        /// <summary>
        /// Loads SongList.csv into ObjLstBkup at startup and shows it. The header line is skipped;
        /// each later line is split at its first eight commas, and ZZZZZ turns back into commas in
        /// title, note, singer, link and sort. It appends without clearing, and Load calls it while
        /// the master list is still empty.
        /// </summary>
        private void ReadListing()
        {
            /* 
            bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date, bkuplink and bkupsort
            */
            string[] AryPath = ConfirmPath("List");
            string PathWFilename = AryPath[1];

            if (File.Exists(PathWFilename))
            {
                string[] AryStrLoad = File.ReadAllLines(PathWFilename);
                if (AryStrLoad.GetLength(0) > 0)
                {//Row 0 is the header row
                    int pos = 0;
                    // One row fewer than lines, for the header; a header-only file gives an empty
                    // list.
                    string[,] AryBackup = new string[AryStrLoad.GetLength(0) - 1, 9];
                    for (int i = 1; i < AryBackup.GetLength(0) + 1; i++)
                    {
                        // Each step takes the text before the next comma, then drops it and the
                        // comma. Example: "False,Videos,,..." yields False, then Videos, then an
                        // empty copy field.
                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 0] = AryStrLoad[i].Substring(0, pos);
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 1] = AryStrLoad[i].Substring(0, pos);
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 2] = AryStrLoad[i].Substring(0, pos);
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 3] = AryStrLoad[i].Substring(0, pos).Replace("ZZZZZ", ",");
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 4] = AryStrLoad[i].Substring(0, pos).Replace("ZZZZZ", ",");
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 5] = AryStrLoad[i].Substring(0, pos).Replace("ZZZZZ", ",");
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        // Date text is kept as written and parsed later with the current culture,
                        // so a default date saved for a video row comes back as that same minimum
                        // date rather than N/A.
                        AryBackup[i - 1, 6] = AryStrLoad[i].Substring(0, pos);
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        AryBackup[i - 1, 7] = AryStrLoad[i].Substring(0, pos).Replace("ZZZZZ", ",");
                        AryStrLoad[i] = AryStrLoad[i].Substring(pos + 1, AryStrLoad[i].Length - pos - 1);

                        pos = AryStrLoad[i].IndexOf(",");
                        // Whatever is left after the eighth comma is the sort key.
                        AryBackup[i - 1, 8] = AryStrLoad[i].Substring(0, AryStrLoad[i].Length).Replace("ZZZZZ", ",");
                    }

                    UpdateObjLstBkup(AryBackup);
                    DisplayDocs("");
                }
                // Counts update whenever the file exists, even when it holds no rows.
                GetListCounts();
            }
        }

        //****************************
        //Filter
        private string[,] FilterList(string[,] ListIn)
        {
            //Count the ChkBox Types Matching with Doc Types
            int AryCnt = 0;
            // Keeps rows whose group checkbox is ticked, counting first to size the result and
            // then copying. Example: 10 rows of which 3 are Videos give 7 rows with Videos
            // unticked. A row with an unknown group never passes, and empty input gives a zero-row
            // array.
            for (int i = 0; i < ListIn.GetLength(0); i++)
            {
                if (ChkType(ListIn[i, 1]))
                {
                    AryCnt++;
                }
            }

            string[,] ArryOut = new string[AryCnt, 9];
            int Pos = 0;

            //Clean up the output
            for (int i = 0; i < ListIn.GetLength(0); i++)
            {
                if (ChkType(ListIn[i, 1]))
                {
                    ArryOut[Pos, 0] = ListIn[i, 0];
                    ArryOut[Pos, 1] = ListIn[i, 1];
                    ArryOut[Pos, 2] = ListIn[i, 2];
                    ArryOut[Pos, 3] = ListIn[i, 3];
                    ArryOut[Pos, 4] = ListIn[i, 4];
                    ArryOut[Pos, 5] = ListIn[i, 5];
                    ArryOut[Pos, 6] = ListIn[i, 6];
                    ArryOut[Pos, 7] = ListIn[i, 7];
                    ArryOut[Pos++, 8] = ListIn[i, 8];
                }
            }
            return ArryOut; //Contains all the checked doc ChkBox selections
        }

        /// <summary>
        /// Maps a group name to its checkbox state; names must match exactly, including case and
        /// spaces, and any other name gives false.
        /// </summary>
        private Boolean ChkType(string TypeIn)
        {//Checks the state of the group CheckBoxes
            bool ReturnBool = false;

            if (ChkBoxRecordings.Checked && TypeIn == "Recordings")
            {
                ReturnBool = true;
            }
            else if (ChkBoxVideos.Checked && TypeIn == "Videos")
            {
                ReturnBool = true;
            }
            else if (ChkBoxMP3Uploads.Checked && TypeIn == "MP3 Uploads")
            {
                ReturnBool = true;
            }
            else if (ChkBoxOpenDuets.Checked && TypeIn == "Open Duets")
            {
                ReturnBool = true;
            }
            else if (ChkBoxOriginals.Checked && TypeIn == "Originals")
            {
                ReturnBool = true;
            }
            else if (ChkBoxInstrumentals.Checked && TypeIn == "Instrumentals")
            {
                ReturnBool = true;
            }
            else if (ChkBoxHowToVideos.Checked && TypeIn == "How-To Videos")
            {
                ReturnBool = true;
            }
            return ReturnBool;
        }

        /// <summary>
        /// Shared Click handler for all seven group checkboxes and the form itself. It redraws from
        /// the full master list, so an active search or singer view is replaced.
        /// </summary>
        private void ChkBoxChanges(Object sender, EventArgs e)
        {
            DisplayDocs("");
        }

        /// <summary>
        /// Builds the selected group names from the checkboxes, with an empty name for each
        /// unticked box, then two passes over the master list collect matching rows into both
        /// views. When no row matches, both views are emptied.
        /// </summary>
        private void FilterListsOrig()
        {
            string[] StrSelection = new string[7];

            // Track the Selected ChkBox Values
            for (int i = 0; i < 7; i++)
            {
                //bkupgroup
                if (ChkBoxRecordings.Checked)
                {
                    StrSelection[0] = "Recordings";
                }
                else
                {
                    StrSelection[0] = "";
                }

                if (ChkBoxVideos.Checked)
                {
                    StrSelection[1] = "Videos";
                }
                else
                {
                    StrSelection[1] = "";
                }

                if (ChkBoxMP3Uploads.Checked)
                {
                    StrSelection[2] = "MP3 Uploads";
                }
                else
                {
                    StrSelection[2] = "";
                }

                if (ChkBoxOpenDuets.Checked)
                {
                    StrSelection[3] = "Open Duets";
                }
                else
                {
                    StrSelection[3] = "";
                }

                if (ChkBoxOriginals.Checked)
                {
                    StrSelection[4] = "Originals";
                }
                else
                {
                    StrSelection[4] = "";
                }

                if (ChkBoxInstrumentals.Checked)
                {
                    StrSelection[5] = "Instrumentals";
                }
                else
                {
                    StrSelection[5] = "";
                }

                if (ChkBoxHowToVideos.Checked)
                {
                    StrSelection[6] = "How-To Videos";
                }
                else
                {
                    StrSelection[6] = "";
                }
            }


            // Count how many lines are needed for the array based upon the ChkBoxes that are checked
            int NxtAryLocCnt = 0;

            // Each master row is compared with all seven names and counted once per match.
            for (int j = 0; j < ObjLstBkup.Count; j++)
            {
                for (int k = 0; k < StrSelection.GetLength(0); k++)
                {
                    if (ObjLstBkup[j].BkupGroup == StrSelection[k])
                    {
                        NxtAryLocCnt++;
                    }
                }
            }




            // Allow Empty Display if no CheckBoxes are Checked
            if (NxtAryLocCnt > 0)
            {
                //Load the Array
                // bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink 
                string[,] AryTmpData = new string[NxtAryLocCnt, 9];

                NxtAryLocCnt = 0;
                for (int j = 0; j < ObjLstBkup.Count; j++)
                {
                    for (int k = 0; k < StrSelection.GetLength(0); k++)
                    {
                        if (ObjLstBkup[j].BkupGroup == StrSelection[k])
                        {
                            AryTmpData[NxtAryLocCnt, 0] = ObjLstBkup[j].BkupSelection.ToString();
                            AryTmpData[NxtAryLocCnt, 1] = ObjLstBkup[j].BkupGroup;
                            AryTmpData[NxtAryLocCnt, 2] = ObjLstBkup[j].BkupCopy;
                            AryTmpData[NxtAryLocCnt, 3] = ObjLstBkup[j].BkupTitle;
                            AryTmpData[NxtAryLocCnt, 4] = ObjLstBkup[j].BkupNote;
                            AryTmpData[NxtAryLocCnt, 5] = ObjLstBkup[j].BkupSinger;
                            AryTmpData[NxtAryLocCnt, 6] = ObjLstBkup[j].BkupDate.ToString();
                            AryTmpData[NxtAryLocCnt, 7] = ObjLstBkup[j].BkupLink;
                            AryTmpData[NxtAryLocCnt++, 8] = ObjLstBkup[j].BkupSort;
                        }
                    }
                }

                OLVSongList.Items.Clear();
                ObjLstSong.Clear();

                UpdateObjLstSong(AryTmpData);

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();

                UpdateObjLstSinger(AryTmpData);
            }
            else
            {
                OLVSongList.Items.Clear();
                ObjLstSong.Clear();

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();
            }
        }
        #endregion

        #region Resize and Move Screens; Resize List Columns

        /// <summary>
        /// Reruns the Timer1 layout so the lower list appears or hides at once and the new state is
        /// saved.
        /// </summary>
        private void ChkBoxSecondScreen_Click(object sender, EventArgs e)
        {
            AdjustScrn("Timer1");
        }

        /// <summary>
        /// Move, resize and column-width events only arm timer1; the tick applies the layout and
        /// saves, so a drag that fires many events is handled at the next tick instead of on each
        /// event.
        /// </summary>
        private void SongLister_Move(object sender, EventArgs e)
        {
            if (FirstLoad == false)
            {
                ScrnMove = true;

                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Raises ScrnSizeChange so the next tick recomputes the list area from the new height.
        /// </summary>
        private void SongLister_SizeChanged(object sender, EventArgs e)
        {
            if (FirstLoad == false)
            {
                ScrnSizeChange = true;

                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// A dragged column edge is applied at the next tick, where the Timer1 widths keep each
        /// column at its minimum or above.
        /// </summary>
        private void OLVSongList_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (FirstLoad == false)
            {
                timer1.Enabled = true;
            }
        }

        #endregion

        #region Song List Events

        /// <summary>
        /// Deferred with BeginInvoke so the click finishes before the action runs. The column
        /// header's ToString text, minus its "ColumnHeader: Text: " prefix and upper-cased, names
        /// the column; for example Title becomes TITLE. Any exception in the action is caught and
        /// dropped.
        /// </summary>
        private void OLVSongList_CellClick(object sender, CellClickEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate () //Invoke-Delegate was added to allow the focus to change while the song is playing.
            {
                try
                {
                    if (OLVSongList.Items.Count > 0)
                    {
                        SongListCellClick("Song", e.RowIndex, e.SubItem.Text, e.Column.ToString().Replace("ColumnHeader: Text: ", "").ToUpper());
                    }
                }
                catch { }
                return;
            }));
        }

        /// <summary>
        /// Acts on a cell of the upper list by column: COPY copies the link, TITLE opens a web link
        /// and copies it, SINGER toggles a singer filter. RowIn indexes ObjLstSong directly; -1
        /// means no row was hit, and other columns do nothing.
        /// </summary>
        private void SongListCellClick(string TypeIn, int RowIn, string TxtIn, string ColumnIn)
        {
            if (RowIn != -1)
            {
                switch (ColumnIn)
                {
                    case "COPY":
                        // An empty link makes Clipboard.SetText throw, which the caller's catch
                        // absorbs.
                        Clipboard.SetText(ObjLstSong[RowIn].SongLink.ToString());
                        TxtBoxMsg.ForeColor = Color.DarkRed;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "The Song Link for '" + ObjLstSong[RowIn].SongTitle + "' has been copied to Clipboard (Computer Memory)";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();

                        // The message stays for three seconds while the UI thread sleeps, then is
                        // cleared with searching switched off.
                        System.Threading.Thread.Sleep(3000);
                        TxtBoxMsg.ForeColor = Color.Black;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();
                        break;
                    case "TITLE":
                        System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(ObjLstSong[RowIn].SongLink.ToString());

                        // Only absolute http or https links are started. The queued start runs
                        // after this handler returns, that is after the pause below.
                        if (IsWebLink(ObjLstSong[RowIn].SongLink.ToString()))
                        {
                            BeginInvoke(new MethodInvoker(delegate () //Invoke-Delegate was added to allow the focus to change while the memo is playing.
                            {
                                System.Diagnostics.Process.Start(sInfo);
                            }));
                        }

                        Clipboard.SetText(ObjLstSong[RowIn].SongLink.ToString());
                        TxtBoxMsg.ForeColor = Color.DarkRed;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "The Song '" + ObjLstSong[RowIn].SongTitle + "' has been copied to Clipboard (Computer Memory)";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();

                        System.Threading.Thread.Sleep(3000);
                        TxtBoxMsg.ForeColor = Color.Black;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();
                        break;
                    case "SINGER":
                        //get or clear singer filter
                        if (SingerFilter == "")
                        {
                            SingerFilter = ObjLstSong[RowIn].SongSinger;
                        }
                        else
                        {
                            SingerFilter = "";
                        }

                        // The first Singer click shows only that singer's rows in both views; the
                        // next Singer click on any row clears it and shows the full filtered list.
                        DisplayDocs(SingerFilter);
                        break;
                }
            }
        }

        /// <summary>
        /// Sorts the master list by the clicked column and rebuilds only the upper view.
        /// </summary>
        private void OLVSongList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortTheObjLsts(e.Column, "Song");
        }

        #endregion

        #region Singer List Events

        /// <summary>
        /// Same deferred dispatch as the upper list, passing the lower list's clicks to
        /// SingerListCellClick.
        /// </summary>
        private void OLVSingerList_CellClick(object sender, CellClickEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate () //Invoke-Delegate was added to allow the focus to change while the song is playing.
            {
                try
                {
                    if (OLVSingerList.Items.Count > 0)
                    {
                        SingerListCellClick("Note", e.RowIndex, e.SubItem.Text, e.Column.ToString().Replace("ColumnHeader: Text: ", "").ToUpper());
                    }
                }
                catch { }
                return;
            }));
        }

        /// <summary>
        /// Lower-list counterpart of SongListCellClick, reading from ObjLstSinger. SingerFilter is
        /// shared, so a filter set from one list is cleared by a Singer click in the other.
        /// </summary>
        private void SingerListCellClick(string TypeIn, int RowIn, string TxtIn, string ColumnIn)
        {
            if (RowIn != -1)
            {
                switch (ColumnIn)
                {
                    case "COPY":
                        Clipboard.SetText(ObjLstSinger[RowIn].SingerLink.ToString());
                        TxtBoxMsg.ForeColor = Color.DarkRed;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "The Song Link for '" + ObjLstSinger[RowIn].SingerTitle.ToString() + "' has been copied to Clipboard (Computer Memory)";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();

                        System.Threading.Thread.Sleep(3000);
                        TxtBoxMsg.ForeColor = Color.Black;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();
                        break;
                    case "TITLE":
                        System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(ObjLstSinger[RowIn].SingerLink.ToString());

                        if (IsWebLink(ObjLstSinger[RowIn].SingerLink.ToString()))
                        {
                            BeginInvoke(new MethodInvoker(delegate () //Invoke-Delegate was added to allow the focus to change while the memo is playing.
                            {
                                System.Diagnostics.Process.Start(sInfo);
                            }));
                        }

                        Clipboard.SetText(ObjLstSinger[RowIn].SingerLink.ToString());
                        TxtBoxMsg.ForeColor = Color.DarkRed;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "The Song '" + ObjLstSinger[RowIn].SingerTitle.ToString() + "' has been copied to Clipboard (Computer Memory)";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();

                        System.Threading.Thread.Sleep(3000);
                        TxtBoxMsg.ForeColor = Color.Black;
                        IgnoreTxtChng = false;
                        TxtBoxMsg.Text = "";
                        IgnoreTxtChng = true;
                        TxtBoxMsg.Refresh();
                        break;
                    case "SINGER":
                        //get or clear singer filter
                        if (SingerFilter == "")
                        {
                            SingerFilter = ObjLstSinger[RowIn].SingerSinger;
                        }
                        else
                        {
                            SingerFilter = "";
                        }

                        DisplayDocs(SingerFilter);
                        break;
                }
            }
        }
        /// <summary>
        /// Sorts the master list and rebuilds only the lower view.
        /// </summary>
        private void OLVSingerList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortTheObjLsts(e.Column, "Singer");
        }

        /// <summary>
        /// True only for absolute http or https addresses. A relative path, a bare host name with
        /// no scheme, or a file address returns false.
        /// </summary>
        private static bool IsWebLink(string LinkIn)
        {
            Uri LinkUri;
            return Uri.TryCreate(LinkIn, UriKind.Absolute, out LinkUri)
                && (LinkUri.Scheme == Uri.UriSchemeHttp || LinkUri.Scheme == Uri.UriSchemeHttps);
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Sorts ObjLstBkup by a header column and rebuilds the view named by ListType. Each case
        /// runs a chain of sorts in which UpdtSortStrings writes a composite key into BkupSort.
        /// List.Sort is not stable and the last sort compares that key, so the final order is by
        /// the key, with dates breaking ties.
        /// </summary>
        public void SortTheObjLsts(int ColumnIn, string ListType)
        {
            // Example: LastSorted 8, click column 3: the order resets to Ascending, the first
            // block runs and the order flips to Descending, so a second click on column 3 runs the
            // reversed block.
            if (LastSorted != ColumnIn)
            {
                CurrentSortOrder = "Ascending";
                LastSorted = ColumnIn;
            }

            if (CurrentSortOrder == "Ascending")
            {
                CurrentSortOrder = "Descending";
                switch (ColumnIn)
                {
                    // Link and Sort do nothing but still flip the order; Copy (2) falls to
                    // default.
                    case 7:
                    case 8:
                        break;
                    // The key becomes selection, group, title and note joined, for example
                    // "FalseVideosSong AN/A"; the last sort orders by it with later dates first
                    // among equal keys.
                    case 0://Selection sort

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSelection.CompareTo(y.BkupSelection);
                            if (output0 == 0)
                            {
                                return y.BkupGroup.CompareTo(x.BkupGroup);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Selection", "Group");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });

                        break;
                    // Key: group, title and note joined; the final order is by key, later dates
                    // first among equal keys.
                    case 1://Group sort
                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupGroup.CompareTo(y.BkupGroup);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Group", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    // Key: title then note.
                    case 3://Title sort
                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupTitle.CompareTo(y.BkupTitle);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Title", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    // Key: note then title.
                    case 4://Note sort
                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupNote.CompareTo(y.BkupNote);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Note", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    // Key: singer, group, title and note joined.
                    case 5://Singer sort
                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSinger.CompareTo(y.BkupSinger);
                            if (output0 == 0)
                            {
                                return y.BkupGroup.CompareTo(x.BkupGroup);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Singer", "Group");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    // Orders by date alone; the tie-breaker compares the same two dates. All keys
                    // are then cleared to empty text.
                    case 6://Date sort
                        ObjLstBkup.Sort(delegate (ObjBkup x, ObjBkup y)
                        {
                            int output0 = x.BkupDate.CompareTo(y.BkupDate);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("", "");

                        break;
                    default: break;
                }
            }
            else
            {
                // Reversed block: naming the parameters (y, x) swaps every comparison, so each key
                // orders descending and each date tie-breaker ascending. Link and Sort have no
                // case here and fall to default.
                CurrentSortOrder = "Ascending";
                switch (ColumnIn)
                {
                    case 0://Selection sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSelection.CompareTo(y.BkupSelection);
                            if (output0 == 0)
                            {
                                return y.BkupGroup.CompareTo(x.BkupGroup);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Selection", "Group");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });

                        break;
                    case 1://Group sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupGroup.CompareTo(y.BkupGroup);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Group", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    case 3://Title sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupTitle.CompareTo(y.BkupTitle);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Title", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    case 4://Note sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupNote.CompareTo(y.BkupNote);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Note", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    case 5://Singer sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSinger.CompareTo(y.BkupSinger);
                            if (output0 == 0)
                            {
                                return y.BkupGroup.CompareTo(x.BkupGroup);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Singer", "Group");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupTitle.CompareTo(x.BkupTitle);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Title");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupNote.CompareTo(x.BkupNote);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("Sort", "Note");

                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupSort.CompareTo(y.BkupSort);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        break;
                    case 6://Date sort
                        ObjLstBkup.Sort(delegate (ObjBkup y, ObjBkup x)
                        {
                            int output0 = x.BkupDate.CompareTo(y.BkupDate);
                            if (output0 == 0)
                            {
                                return y.BkupDate.CompareTo(x.BkupDate);
                            }
                            else
                            {
                                return output0;
                            }
                        });
                        UpdtSortStrings("", "");

                        break;
                    default: break;
                }
            }
            // Views are rebuilt from the freshly sorted master list through the group filter,
            // which replaces any search or singer view shown before.
            string[,] TmpAry = GetObjBkupList();
            string[,] ArynSrchAry = FilterList(TmpAry);


            if (ListType == "Song")
            {
                OLVSongList.Items.Clear();
                ObjLstSong.Clear();

                UpdateObjLstSong(ArynSrchAry);
            }
            else if (ListType == "Singer")
            {
                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();

                UpdateObjLstSinger(ArynSrchAry);
            }
            else
            {
                // Any other ListType rebuilds both views.
                OLVSongList.Items.Clear();
                ObjLstSong.Clear();

                UpdateObjLstSong(ArynSrchAry);

                OLVSingerList.Items.Clear();
                ObjLstSinger.Clear();

                UpdateObjLstSinger(ArynSrchAry);
            }
        }

        /// <summary>
        /// Sets every row's BkupSort to two named parts joined. Sort as a part reuses the current
        /// key, which lets calls chain: Group,Title then Sort,Note gives group + title + note. Date
        /// gives the tick count after a round trip through text; an empty or unknown name gives
        /// empty text.
        /// </summary>
        private void UpdtSortStrings(string SortIn1, string SortIn2)
        {
            for (int i = 0; i < ObjLstBkup.Count; i++)
            {
                string TmpStr1 = "";
                string TmpStr2 = "";
                DateTime TmpDate;

                if (SortIn1 == "Selection") { TmpStr1 = ObjLstBkup[i].BkupSelection.ToString(); }
                if (SortIn1 == "Group") { TmpStr1 = ObjLstBkup[i].BkupGroup.ToString(); }
                if (SortIn1 == "Title") { TmpStr1 = ObjLstBkup[i].BkupTitle.ToString(); }
                if (SortIn1 == "Note") { TmpStr1 = ObjLstBkup[i].BkupNote.ToString(); }
                if (SortIn1 == "Singer") { TmpStr1 = ObjLstBkup[i].BkupSinger.ToString(); }
                if (SortIn1 == "Date")
                {
                    TmpDate = ObjLstBkup[i].BkupDate;
                    // The text round trip drops sub-second precision before the ticks are taken.
                    TmpDate = Convert.ToDateTime(TmpDate.ToString());
                    TmpStr1 = TmpDate.Ticks.ToString();
                }
                if (SortIn1 == "Sort") { TmpStr1 = ObjLstBkup[i].BkupSort.ToString(); }
                if (SortIn1 == "") { TmpStr1 = ""; }

                if (SortIn2 == "Selection") { TmpStr2 = ObjLstBkup[i].BkupSelection.ToString(); }
                if (SortIn2 == "Group") { TmpStr2 = ObjLstBkup[i].BkupGroup.ToString(); }
                if (SortIn2 == "Title") { TmpStr2 = ObjLstBkup[i].BkupTitle.ToString(); }
                if (SortIn2 == "Note") { TmpStr2 = ObjLstBkup[i].BkupNote.ToString(); }
                if (SortIn2 == "Singer") { TmpStr2 = ObjLstBkup[i].BkupSinger.ToString(); }
                if (SortIn2 == "Date")
                {
                    TmpDate = ObjLstBkup[i].BkupDate;
                    TmpDate = Convert.ToDateTime(TmpDate.ToString());
                    TmpStr2 = TmpDate.Ticks.ToString();
                }
                if (SortIn2 == "Sort") { TmpStr2 = ObjLstBkup[i].BkupSort.ToString(); }
                if (SortIn2 == "") { TmpStr2 = ""; }

                ObjLstBkup[i].BkupSort = TmpStr1 + TmpStr2;
            }
        }

        /// <summary>
        /// Copies the whole master list into a nine-column string array; selection becomes True or
        /// False and the date its current-culture text.
        /// </summary>
        private string[,] GetObjBkupList()
        {
            string[,] TmpAry = new string[ObjLstBkup.Count, 9];
            // bkupselection, bkupgroup, bkupcopy, bkuptitle, bkupnote, bkupsinger, date and BkupLink 
            for (int i = 0; i < ObjLstBkup.Count; i++)
            {
                TmpAry[i, 0] = ObjLstBkup[i].BkupSelection.ToString();
                TmpAry[i, 1] = ObjLstBkup[i].BkupGroup.ToString();
                TmpAry[i, 2] = ObjLstBkup[i].BkupCopy.ToString();
                TmpAry[i, 3] = ObjLstBkup[i].BkupTitle.ToString();
                TmpAry[i, 4] = ObjLstBkup[i].BkupNote.ToString();
                TmpAry[i, 5] = ObjLstBkup[i].BkupSinger.ToString();
                TmpAry[i, 6] = ObjLstBkup[i].BkupDate.ToString();
                TmpAry[i, 7] = ObjLstBkup[i].BkupLink.ToString();
                TmpAry[i, 8] = ObjLstBkup[i].BkupSort.ToString();
            }
            return TmpAry;
        }

        #endregion

        #region Display Error Message

        /// <summary>
        /// Shows a red message for 1.5 seconds by sleeping the UI thread, then clears it; the
        /// clearing write has searching switched off.
        /// </summary>
        private void ErrMsg(string MsgIn)
        {
            TxtBoxMsg.ForeColor = Color.Red;
            TxtBoxMsg.Text = MsgIn;
            this.Refresh();

            System.Threading.Thread.Sleep(1500);
            TxtBoxMsg.ForeColor = Color.Black;
            IgnoreTxtChng = false;
            TxtBoxMsg.Text = "";
            IgnoreTxtChng = true;
            this.Refresh();
        }
        #endregion

        #region Save all Changes and Timer Events

        /// <summary>
        /// When ChangesMade is set, asks once and clears the flag first, so the question is not
        /// repeated; Yes writes SongList.csv before closing continues.
        /// </summary>
        private void SongLister_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ChangesMade)
            {
                ChangesMade = false;
                DialogResult result = MessageBox.Show("Message # 10" + Environment.NewLine + "It appears you've made some changes but haven't saved." + Environment.NewLine + Environment.NewLine + "Do you want to 'Backup' the list before closing?", "Backup First?", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    BackupListing();
                    ErrMsg("Backup Completed");
                }
            }
        }

        /// <summary>
        /// Runs once per arming: applies the Timer1 layout, disables itself, saves settings and
        /// clears the move and size flags.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetWidths("Timer1");
            SetHeights("Timer1");

            timer1.Enabled = false;

            SaveSettings();

            ScrnMove = false;
            ScrnSizeChange = false;
        }

        #endregion
    }
}
