namespace SongLister
{
    partial class SongLister
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SongLister));
            this.OLVSongList = new BrightIdeasSoftware.ObjectListView();
            this.SongSelection = new BrightIdeasSoftware.OLVColumn();
            this.SongGroup = new BrightIdeasSoftware.OLVColumn();
            this.SongCopy = new BrightIdeasSoftware.OLVColumn();
            this.SongTitle = new BrightIdeasSoftware.OLVColumn();
            this.SongNote = new BrightIdeasSoftware.OLVColumn();
            this.SongSinger = new BrightIdeasSoftware.OLVColumn();
            this.SongDate = new BrightIdeasSoftware.OLVColumn();
            this.SongLink = new BrightIdeasSoftware.OLVColumn();
            this.SongSort = new BrightIdeasSoftware.OLVColumn();
            this.SongListerButtons = new System.Windows.Forms.ImageList(this.components);
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.firstMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TxtBoxMsg = new System.Windows.Forms.TextBox();
            this.LblSinger = new System.Windows.Forms.Label();
            this.ChkBoxVideos = new System.Windows.Forms.CheckBox();
            this.ChkBoxOpenDuets = new System.Windows.Forms.CheckBox();
            this.ChkBoxRecordings = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ChkBoxSecondScreen = new System.Windows.Forms.CheckBox();
            this.OLVSingerList = new BrightIdeasSoftware.ObjectListView();
            this.SingerSelection = new BrightIdeasSoftware.OLVColumn();
            this.SingerGroup = new BrightIdeasSoftware.OLVColumn();
            this.SingerCopy = new BrightIdeasSoftware.OLVColumn();
            this.SingerTitle = new BrightIdeasSoftware.OLVColumn();
            this.SingerNote = new BrightIdeasSoftware.OLVColumn();
            this.SingerSinger = new BrightIdeasSoftware.OLVColumn();
            this.SingerDate = new BrightIdeasSoftware.OLVColumn();
            this.SingerLink = new BrightIdeasSoftware.OLVColumn();
            this.SingerSort = new BrightIdeasSoftware.OLVColumn();
            this.ChkBoxMP3Uploads = new System.Windows.Forms.CheckBox();
            this.ChkBoxOriginals = new System.Windows.Forms.CheckBox();
            this.ChkBoxHowToVideos = new System.Windows.Forms.CheckBox();
            this.ChkBoxInstrumentals = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.OLVSongList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OLVSingerList)).BeginInit();
            this.SuspendLayout();
            // 
            // OLVSongList
            // 
            this.OLVSongList.AllColumns.Add(this.SongSelection);
            this.OLVSongList.AllColumns.Add(this.SongGroup);
            this.OLVSongList.AllColumns.Add(this.SongCopy);
            this.OLVSongList.AllColumns.Add(this.SongTitle);
            this.OLVSongList.AllColumns.Add(this.SongNote);
            this.OLVSongList.AllColumns.Add(this.SongSinger);
            this.OLVSongList.AllColumns.Add(this.SongDate);
            this.OLVSongList.AllColumns.Add(this.SongLink);
            this.OLVSongList.AllColumns.Add(this.SongSort);
            this.OLVSongList.AlternateRowBackColor = System.Drawing.Color.WhiteSmoke;
            this.OLVSongList.BackColor = System.Drawing.Color.Gainsboro;
            this.OLVSongList.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.OLVSongList.CellEditUseWholeCell = false;
            this.OLVSongList.CheckBoxes = true;
            this.OLVSongList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SongSelection,
            this.SongGroup,
            this.SongCopy,
            this.SongTitle,
            this.SongNote,
            this.SongSinger,
            this.SongDate});
            this.OLVSongList.Cursor = System.Windows.Forms.Cursors.Default;
            this.OLVSongList.HasCollapsibleGroups = false;
            this.OLVSongList.Location = new System.Drawing.Point(8, 140);
            this.OLVSongList.Name = "OLVSongList";
            this.OLVSongList.SelectColumnsOnRightClick = false;
            this.OLVSongList.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.OLVSongList.ShowGroups = false;
            this.OLVSongList.ShowImagesOnSubItems = true;
            this.OLVSongList.ShowItemToolTips = true;
            this.OLVSongList.ShowSortIndicators = false;
            this.OLVSongList.Size = new System.Drawing.Size(552, 196);
            this.OLVSongList.SmallImageList = this.SongListerButtons;
            this.OLVSongList.TabIndex = 4;
            this.OLVSongList.UseAlternatingBackColors = true;
            this.OLVSongList.UseCellFormatEvents = true;
            this.OLVSongList.UseCompatibleStateImageBehavior = false;
            this.OLVSongList.UseSubItemCheckBoxes = true;
            this.OLVSongList.View = System.Windows.Forms.View.Details;
            this.OLVSongList.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.OLVSongList_CellClick);
            this.OLVSongList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OLVSongList_ColumnClick);
            this.OLVSongList.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.OLVSongList_ColumnWidthChanged);
            // 
            // SongSelection
            // 
            this.SongSelection.AspectName = "SongSelection";
            this.SongSelection.CheckBoxes = true;
            this.SongSelection.IsEditable = false;
            this.SongSelection.Text = "Selection";
            this.SongSelection.Width = 0;
            // 
            // SongGroup
            // 
            this.SongGroup.AspectName = "SongGroup";
            this.SongGroup.IsEditable = false;
            this.SongGroup.Text = "Group";
            this.SongGroup.Width = 0;
            // 
            // SongCopy
            // 
            this.SongCopy.AspectName = "SongCopy";
            this.SongCopy.IsEditable = false;
            this.SongCopy.IsHeaderVertical = true;
            this.SongCopy.Text = "Copy";
            this.SongCopy.Width = 45;
            // 
            // SongTitle
            // 
            this.SongTitle.AspectName = "SongTitle";
            this.SongTitle.IsEditable = false;
            this.SongTitle.Text = "Title";
            // 
            // SongNote
            // 
            this.SongNote.AspectName = "SongNote";
            this.SongNote.IsEditable = false;
            this.SongNote.Text = "Note";
            // 
            // SongSinger
            // 
            this.SongSinger.AspectName = "SongSinger";
            this.SongSinger.IsEditable = false;
            this.SongSinger.Text = "Singer";
            // 
            // SongDate
            // 
            this.SongDate.AspectName = "SongDate";
            this.SongDate.IsEditable = false;
            this.SongDate.Text = "Date";
            // 
            // SongLink
            // 
            this.SongLink.AspectName = "SongLink";
            this.SongLink.DisplayIndex = 7;
            this.SongLink.IsEditable = false;
            this.SongLink.IsVisible = false;
            this.SongLink.Text = "Link";
            this.SongLink.Width = 0;
            // 
            // SongSort
            // 
            this.SongSort.AspectName = "SongSort";
            this.SongSort.DisplayIndex = 8;
            this.SongSort.IsEditable = false;
            this.SongSort.IsVisible = false;
            this.SongSort.Text = "Sort";
            this.SongSort.Width = 0;
            // 
            // SongListerButtons
            // 
            this.SongListerButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SongListerButtons.ImageStream")));
            this.SongListerButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.SongListerButtons.Images.SetKeyName(0, "BlankIcon.gif");
            this.SongListerButtons.Images.SetKeyName(1, "CopyLink.gif");
            this.SongListerButtons.Images.SetKeyName(2, "Duet.gif");
            this.SongListerButtons.Images.SetKeyName(3, "ICShare.gif");
            this.SongListerButtons.Images.SetKeyName(4, "MembersShare.gif");
            this.SongListerButtons.Images.SetKeyName(5, "OpenDuet.gif");
            this.SongListerButtons.Images.SetKeyName(6, "OpenShare.gif");
            this.SongListerButtons.Images.SetKeyName(7, "PlaySong.gif");
            this.SongListerButtons.Images.SetKeyName(8, "PrivateShare.gif");
            this.SongListerButtons.Images.SetKeyName(9, "UnOpenDuet.gif");
            this.SongListerButtons.Images.SetKeyName(10, "WebCam.gif");
            this.SongListerButtons.Images.SetKeyName(11, "Btn-Delete.gif");
            this.SongListerButtons.Images.SetKeyName(12, "Btn-Play.gif");
            // 
            // PictureBox
            // 
            this.PictureBox.Image = global::SongLister.Properties.Resources.MelveDex5;
            this.PictureBox.Location = new System.Drawing.Point(8, 53);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(96, 81);
            this.PictureBox.TabIndex = 55;
            this.PictureBox.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstMenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(570, 24);
            this.menuStrip1.TabIndex = 56;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // firstMenuToolStripMenuItem
            // 
            this.firstMenuToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.firstMenuToolStripMenuItem.Name = "firstMenuToolStripMenuItem";
            this.firstMenuToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.firstMenuToolStripMenuItem.Text = "Update List";
            this.firstMenuToolStripMenuItem.Click += new System.EventHandler(this.firstMenuToolStripMenuItem_Click);
            // 
            // TxtBoxMsg
            // 
            this.TxtBoxMsg.Location = new System.Drawing.Point(8, 27);
            this.TxtBoxMsg.Name = "TxtBoxMsg";
            this.TxtBoxMsg.Size = new System.Drawing.Size(552, 20);
            this.TxtBoxMsg.TabIndex = 57;
            this.TxtBoxMsg.TextChanged += new System.EventHandler(this.TxtBoxMsg_TextChanged);
            // 
            // LblSinger
            // 
            this.LblSinger.AutoSize = true;
            this.LblSinger.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSinger.Location = new System.Drawing.Point(110, 50);
            this.LblSinger.Name = "LblSinger";
            this.LblSinger.Size = new System.Drawing.Size(55, 17);
            this.LblSinger.TabIndex = 59;
            this.LblSinger.Text = "Singer";
            // 
            // ChkBoxVideos
            // 
            this.ChkBoxVideos.AutoSize = true;
            this.ChkBoxVideos.Checked = true;
            this.ChkBoxVideos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxVideos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxVideos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxVideos.Location = new System.Drawing.Point(268, 70);
            this.ChkBoxVideos.Name = "ChkBoxVideos";
            this.ChkBoxVideos.Size = new System.Drawing.Size(64, 17);
            this.ChkBoxVideos.TabIndex = 62;
            this.ChkBoxVideos.Text = "Videos";
            this.ChkBoxVideos.UseVisualStyleBackColor = true;
            this.ChkBoxVideos.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // ChkBoxOpenDuets
            // 
            this.ChkBoxOpenDuets.AutoSize = true;
            this.ChkBoxOpenDuets.Checked = true;
            this.ChkBoxOpenDuets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxOpenDuets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxOpenDuets.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxOpenDuets.Location = new System.Drawing.Point(113, 93);
            this.ChkBoxOpenDuets.Name = "ChkBoxOpenDuets";
            this.ChkBoxOpenDuets.Size = new System.Drawing.Size(93, 17);
            this.ChkBoxOpenDuets.TabIndex = 61;
            this.ChkBoxOpenDuets.Text = "Open Duets";
            this.ChkBoxOpenDuets.UseVisualStyleBackColor = true;
            this.ChkBoxOpenDuets.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // ChkBoxRecordings
            // 
            this.ChkBoxRecordings.AutoSize = true;
            this.ChkBoxRecordings.Checked = true;
            this.ChkBoxRecordings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxRecordings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxRecordings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxRecordings.Location = new System.Drawing.Point(113, 70);
            this.ChkBoxRecordings.Name = "ChkBoxRecordings";
            this.ChkBoxRecordings.Size = new System.Drawing.Size(90, 17);
            this.ChkBoxRecordings.TabIndex = 60;
            this.ChkBoxRecordings.Text = "Recordings";
            this.ChkBoxRecordings.UseVisualStyleBackColor = true;
            this.ChkBoxRecordings.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ChkBoxSecondScreen
            // 
            this.ChkBoxSecondScreen.AutoSize = true;
            this.ChkBoxSecondScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxSecondScreen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxSecondScreen.Location = new System.Drawing.Point(110, 117);
            this.ChkBoxSecondScreen.Name = "ChkBoxSecondScreen";
            this.ChkBoxSecondScreen.Size = new System.Drawing.Size(134, 17);
            this.ChkBoxSecondScreen.TabIndex = 63;
            this.ChkBoxSecondScreen.Text = "Show Artist Screen";
            this.ChkBoxSecondScreen.UseVisualStyleBackColor = true;
            this.ChkBoxSecondScreen.Click += new System.EventHandler(this.ChkBoxSecondScreen_Click);
            // 
            // OLVSingerList
            // 
            this.OLVSingerList.AllColumns.Add(this.SingerSelection);
            this.OLVSingerList.AllColumns.Add(this.SingerGroup);
            this.OLVSingerList.AllColumns.Add(this.SingerCopy);
            this.OLVSingerList.AllColumns.Add(this.SingerTitle);
            this.OLVSingerList.AllColumns.Add(this.SingerNote);
            this.OLVSingerList.AllColumns.Add(this.SingerSinger);
            this.OLVSingerList.AllColumns.Add(this.SingerDate);
            this.OLVSingerList.AllColumns.Add(this.SingerLink);
            this.OLVSingerList.AllColumns.Add(this.SingerSort);
            this.OLVSingerList.AlternateRowBackColor = System.Drawing.Color.WhiteSmoke;
            this.OLVSingerList.BackColor = System.Drawing.Color.Gainsboro;
            this.OLVSingerList.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.OLVSingerList.CellEditUseWholeCell = false;
            this.OLVSingerList.CheckBoxes = true;
            this.OLVSingerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SingerSelection,
            this.SingerGroup,
            this.SingerCopy,
            this.SingerTitle,
            this.SingerNote,
            this.SingerSinger,
            this.SingerDate});
            this.OLVSingerList.Cursor = System.Windows.Forms.Cursors.Default;
            this.OLVSingerList.Location = new System.Drawing.Point(8, 342);
            this.OLVSingerList.Name = "OLVSingerList";
            this.OLVSingerList.SelectColumnsOnRightClick = false;
            this.OLVSingerList.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.OLVSingerList.ShowGroups = false;
            this.OLVSingerList.ShowImagesOnSubItems = true;
            this.OLVSingerList.ShowItemToolTips = true;
            this.OLVSingerList.ShowSortIndicators = false;
            this.OLVSingerList.Size = new System.Drawing.Size(552, 196);
            this.OLVSingerList.SmallImageList = this.SongListerButtons;
            this.OLVSingerList.TabIndex = 64;
            this.OLVSingerList.UseAlternatingBackColors = true;
            this.OLVSingerList.UseCellFormatEvents = true;
            this.OLVSingerList.UseCompatibleStateImageBehavior = false;
            this.OLVSingerList.UseSubItemCheckBoxes = true;
            this.OLVSingerList.View = System.Windows.Forms.View.Details;
            this.OLVSingerList.Visible = false;
            this.OLVSingerList.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.OLVSingerList_CellClick);
            this.OLVSingerList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OLVSingerList_ColumnClick);
            // 
            // SingerSelection
            // 
            this.SingerSelection.AspectName = "SingerSelection";
            this.SingerSelection.IsEditable = false;
            this.SingerSelection.IsHeaderVertical = true;
            this.SingerSelection.IsVisible = false;
            this.SingerSelection.Text = "Selection";
            this.SingerSelection.Width = 0;
            // 
            // SingerGroup
            // 
            this.SingerGroup.AspectName = "SingerGroup";
            this.SingerGroup.IsEditable = false;
            this.SingerGroup.Text = "Group";
            this.SingerGroup.Width = 45;
            // 
            // SingerCopy
            // 
            this.SingerCopy.AspectName = "SingerCopy";
            this.SingerCopy.IsEditable = false;
            this.SingerCopy.Text = "Copy";
            this.SingerCopy.Width = 45;
            // 
            // SingerTitle
            // 
            this.SingerTitle.AspectName = "SingerTitle";
            this.SingerTitle.IsEditable = false;
            this.SingerTitle.Text = "Title";
            // 
            // SingerNote
            // 
            this.SingerNote.AspectName = "SingerNote";
            this.SingerNote.IsEditable = false;
            this.SingerNote.Text = "Note";
            // 
            // SingerSinger
            // 
            this.SingerSinger.AspectName = "SingerSinger";
            this.SingerSinger.IsEditable = false;
            this.SingerSinger.Text = "Singer";
            // 
            // SingerDate
            // 
            this.SingerDate.AspectName = "SingerDate";
            this.SingerDate.IsEditable = false;
            this.SingerDate.Text = "Date";
            // 
            // SingerLink
            // 
            this.SingerLink.AspectName = "SingerLink";
            this.SingerLink.DisplayIndex = 7;
            this.SingerLink.IsEditable = false;
            this.SingerLink.IsVisible = false;
            this.SingerLink.Text = "Link";
            this.SingerLink.Width = 0;
            // 
            // SingerSort
            // 
            this.SingerSort.AspectName = "SingerSort";
            this.SingerSort.DisplayIndex = 7;
            this.SingerSort.IsEditable = false;
            this.SingerSort.IsVisible = false;
            this.SingerSort.Text = "Sort";
            this.SingerSort.Width = 0;
            // 
            // ChkBoxMP3Uploads
            // 
            this.ChkBoxMP3Uploads.AutoSize = true;
            this.ChkBoxMP3Uploads.Checked = true;
            this.ChkBoxMP3Uploads.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxMP3Uploads.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxMP3Uploads.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxMP3Uploads.Location = new System.Drawing.Point(405, 70);
            this.ChkBoxMP3Uploads.Name = "ChkBoxMP3Uploads";
            this.ChkBoxMP3Uploads.Size = new System.Drawing.Size(101, 17);
            this.ChkBoxMP3Uploads.TabIndex = 65;
            this.ChkBoxMP3Uploads.Text = "MP3 Uploads";
            this.ChkBoxMP3Uploads.UseVisualStyleBackColor = true;
            this.ChkBoxMP3Uploads.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // ChkBoxOriginals
            // 
            this.ChkBoxOriginals.AutoSize = true;
            this.ChkBoxOriginals.Checked = true;
            this.ChkBoxOriginals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxOriginals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxOriginals.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxOriginals.Location = new System.Drawing.Point(268, 93);
            this.ChkBoxOriginals.Name = "ChkBoxOriginals";
            this.ChkBoxOriginals.Size = new System.Drawing.Size(75, 17);
            this.ChkBoxOriginals.TabIndex = 66;
            this.ChkBoxOriginals.Text = "Originals";
            this.ChkBoxOriginals.UseVisualStyleBackColor = true;
            this.ChkBoxOriginals.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // ChkBoxHowToVideos
            // 
            this.ChkBoxHowToVideos.AutoSize = true;
            this.ChkBoxHowToVideos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxHowToVideos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxHowToVideos.Location = new System.Drawing.Point(268, 117);
            this.ChkBoxHowToVideos.Name = "ChkBoxHowToVideos";
            this.ChkBoxHowToVideos.Size = new System.Drawing.Size(112, 17);
            this.ChkBoxHowToVideos.TabIndex = 67;
            this.ChkBoxHowToVideos.Text = "How-To Videos";
            this.ChkBoxHowToVideos.UseVisualStyleBackColor = true;
            this.ChkBoxHowToVideos.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // ChkBoxInstrumentals
            // 
            this.ChkBoxInstrumentals.AutoSize = true;
            this.ChkBoxInstrumentals.Checked = true;
            this.ChkBoxInstrumentals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxInstrumentals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBoxInstrumentals.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChkBoxInstrumentals.Location = new System.Drawing.Point(405, 93);
            this.ChkBoxInstrumentals.Name = "ChkBoxInstrumentals";
            this.ChkBoxInstrumentals.Size = new System.Drawing.Size(101, 17);
            this.ChkBoxInstrumentals.TabIndex = 68;
            this.ChkBoxInstrumentals.Text = "Instrumentals";
            this.ChkBoxInstrumentals.UseVisualStyleBackColor = true;
            this.ChkBoxInstrumentals.Click += new System.EventHandler(this.ChkBoxChanges);
            // 
            // SongLister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 546);
            this.Controls.Add(this.ChkBoxInstrumentals);
            this.Controls.Add(this.ChkBoxHowToVideos);
            this.Controls.Add(this.ChkBoxOriginals);
            this.Controls.Add(this.ChkBoxMP3Uploads);
            this.Controls.Add(this.OLVSingerList);
            this.Controls.Add(this.ChkBoxSecondScreen);
            this.Controls.Add(this.ChkBoxVideos);
            this.Controls.Add(this.ChkBoxOpenDuets);
            this.Controls.Add(this.ChkBoxRecordings);
            this.Controls.Add(this.LblSinger);
            this.Controls.Add(this.TxtBoxMsg);
            this.Controls.Add(this.PictureBox);
            this.Controls.Add(this.OLVSongList);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SongLister";
            this.Text = "Song Lister";
            this.Load += new System.EventHandler(this.SongLister_Load);
            this.SizeChanged += new System.EventHandler(this.SongLister_SizeChanged);
            this.Click += new System.EventHandler(this.ChkBoxChanges);
            this.Move += new System.EventHandler(this.SongLister_Move);
            ((System.ComponentModel.ISupportInitialize)(this.OLVSongList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OLVSingerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BrightIdeasSoftware.OLVColumn SongGroup;
        private BrightIdeasSoftware.OLVColumn SongCopy;
        private BrightIdeasSoftware.OLVColumn SongTitle;
        private BrightIdeasSoftware.OLVColumn SongNote;
        private BrightIdeasSoftware.OLVColumn SongSinger;
        private BrightIdeasSoftware.OLVColumn SongDate;
        private BrightIdeasSoftware.OLVColumn SongLink;
        private System.Windows.Forms.ImageList SongListerButtons;
        private BrightIdeasSoftware.ObjectListView OLVSongList;
        private System.Windows.Forms.PictureBox PictureBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TextBox TxtBoxMsg;
        private System.Windows.Forms.Label LblSinger;
        private System.Windows.Forms.CheckBox ChkBoxVideos;
        private System.Windows.Forms.CheckBox ChkBoxOpenDuets;
        private System.Windows.Forms.CheckBox ChkBoxRecordings;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox ChkBoxSecondScreen;
        private System.Windows.Forms.ToolStripMenuItem firstMenuToolStripMenuItem;
        private BrightIdeasSoftware.ObjectListView OLVSingerList;
        private BrightIdeasSoftware.OLVColumn SingerGroup;
        private BrightIdeasSoftware.OLVColumn SingerCopy;
        private BrightIdeasSoftware.OLVColumn SingerTitle;
        private BrightIdeasSoftware.OLVColumn SingerNote;
        private BrightIdeasSoftware.OLVColumn SingerSinger;
        private BrightIdeasSoftware.OLVColumn SingerDate;
        private BrightIdeasSoftware.OLVColumn SingerLink;
        private System.Windows.Forms.CheckBox ChkBoxMP3Uploads;
        private System.Windows.Forms.CheckBox ChkBoxOriginals;
        private System.Windows.Forms.CheckBox ChkBoxHowToVideos;
        private System.Windows.Forms.CheckBox ChkBoxInstrumentals;
        private BrightIdeasSoftware.OLVColumn SongSelection;
        private BrightIdeasSoftware.OLVColumn SingerSelection;
        private BrightIdeasSoftware.OLVColumn SongSort;
        private BrightIdeasSoftware.OLVColumn SingerSort;
    }
}
