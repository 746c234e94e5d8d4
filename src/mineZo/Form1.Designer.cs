namespace mineZo {
    partial class Form1 {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox maintext;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem filemenu;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuopen;
        private System.Windows.Forms.ToolStripMenuItem menusave;
        private System.Windows.Forms.ToolStripMenuItem menusaveas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menulink;
        private System.Windows.Forms.ToolStripMenuItem menuinfo;
        private System.Windows.Forms.ToolStripMenuItem menuEnd;
        private System.Windows.Forms.ToolStripMenuItem readmenu;
        private System.Windows.Forms.ToolStripMenuItem readall;
        private System.Windows.Forms.ToolStripMenuItem readtoend;
        private System.Windows.Forms.ToolStripMenuItem readline;
        private System.Windows.Forms.ToolStripMenuItem editmenu;
        private System.Windows.Forms.ToolStripMenuItem editundo;
        private System.Windows.Forms.ToolStripMenuItem editcut;
        private System.Windows.Forms.ToolStripMenuItem editcopy;
        private System.Windows.Forms.ToolStripMenuItem editpaste;
        private System.Windows.Forms.ToolStripMenuItem editline;
        private System.Windows.Forms.ToolStripMenuItem editall;
        private System.Windows.Forms.ToolStripMenuItem edittime;
        private System.Windows.Forms.ToolStripMenuItem findmenu;
        private System.Windows.Forms.ToolStripMenuItem menufind;
        private System.Windows.Forms.ToolStripMenuItem menunext;
        private System.Windows.Forms.ToolStripMenuItem menurepl;
        private System.Windows.Forms.ToolStripMenuItem menugoto;
        private System.Windows.Forms.ToolStripMenuItem optionmenu;
        private System.Windows.Forms.ToolStripMenuItem settings;
        private System.Windows.Forms.ToolStripMenuItem sending;
        private System.Windows.Forms.ToolStripMenuItem readme;
        private System.Windows.Forms.ToolStripMenuItem check;
        private System.Windows.Forms.ToolStripMenuItem versionno;
        private System.Windows.Forms.ToolStripMenuItem formmenu;
        private System.Windows.Forms.ToolStripMenuItem font;

        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.maintext = new System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.filemenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuopen = new System.Windows.Forms.ToolStripMenuItem();
            this.menusave = new System.Windows.Forms.ToolStripMenuItem();
            this.menusaveas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menulink = new System.Windows.Forms.ToolStripMenuItem();
            this.menuinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.readmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.readall = new System.Windows.Forms.ToolStripMenuItem();
            this.readtoend = new System.Windows.Forms.ToolStripMenuItem();
            this.readline = new System.Windows.Forms.ToolStripMenuItem();
            this.editmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editundo = new System.Windows.Forms.ToolStripMenuItem();
            this.editcut = new System.Windows.Forms.ToolStripMenuItem();
            this.editcopy = new System.Windows.Forms.ToolStripMenuItem();
            this.editpaste = new System.Windows.Forms.ToolStripMenuItem();
            this.editline = new System.Windows.Forms.ToolStripMenuItem();
            this.editall = new System.Windows.Forms.ToolStripMenuItem();
            this.edittime = new System.Windows.Forms.ToolStripMenuItem();
            this.findmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menufind = new System.Windows.Forms.ToolStripMenuItem();
            this.menunext = new System.Windows.Forms.ToolStripMenuItem();
            this.menurepl = new System.Windows.Forms.ToolStripMenuItem();
            this.menugoto = new System.Windows.Forms.ToolStripMenuItem();
            this.formmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.font = new System.Windows.Forms.ToolStripMenuItem();
            this.optionmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settings = new System.Windows.Forms.ToolStripMenuItem();
            this.sending = new System.Windows.Forms.ToolStripMenuItem();
            this.readme = new System.Windows.Forms.ToolStripMenuItem();
            this.check = new System.Windows.Forms.ToolStripMenuItem();
            this.versionno = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filemenu,
            this.editmenu,
            this.findmenu,
            this.formmenu,
            this.readmenu,
            this.optionmenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(702, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // filemenu
            // 
            this.filemenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuopen,
            this.toolStripMenuItem1,
            this.menusave,
            this.menusaveas,
            this.toolStripMenuItem2,
            this.menulink,
            this.menuinfo,
            this.menuEnd});
            this.filemenu.Name = "filemenu";
            this.filemenu.Size = new System.Drawing.Size(36, 20);
            this.filemenu.Text = "قائمة";
            // 
            // menuNew
            // 
            this.menuNew.Name = "menuNew";
            this.menuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNew.Size = new System.Drawing.Size(158, 22);
            this.menuNew.Text = "ملف جديد(&control+N)";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // menuopen
            // 
            this.menuopen.Name = "menuopen";
            this.menuopen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuopen.Size = new System.Drawing.Size(158, 22);
            this.menuopen.Text = "فتح ملف(&control+O)";
            this.menuopen.Click += new System.EventHandler(this.menuopen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 6);
            // 
            // menusave
            // 
            this.menusave.Name = "menusave";
            this.menusave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menusave.Size = new System.Drawing.Size(158, 22);
            this.menusave.Text = "حفظ(&control+S)";
            this.menusave.Click += new System.EventHandler(this.menusave_Click);
            // 
            // menusaveas
            // 
            this.menusaveas.Name = "menusaveas";
            this.menusaveas.Size = new System.Drawing.Size(158, 22);
            this.menusaveas.Text = "حفظ باسم...";
            this.menusaveas.Click += new System.EventHandler(this.menusaveas_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(225, 6);
            // 
            // menulink
            // 
            this.menulink.Name = "menulink";
            this.menulink.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menulink.Size = new System.Drawing.Size(158, 22);
            this.menulink.Text = "فتح الرابط الموجود على السطر الحالي(F5)";
            this.menulink.Click += new System.EventHandler(this.menulink_Click);
            // 
            // menuinfo
            // 
            this.menuinfo.Name = "menuinfo";
            this.menuinfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.menuinfo.Size = new System.Drawing.Size(158, 22);
            this.menuinfo.Text = "معلومات عن النص الحالي(&control+I)...";
            this.menuinfo.Click += new System.EventHandler(this.menuinfo_Click);
            // 
            // menuEnd
            // 
            this.menuEnd.Name = "menuEnd";
            this.menuEnd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.menuEnd.Size = new System.Drawing.Size(158, 22);
            this.menuEnd.Text = "الخروج(&control+Q)";
            this.menuEnd.Click += new System.EventHandler(this.menuEnd_Click);
            // 
            // readmenu
            // 
            this.readmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readall,
            this.readtoend,
            this.readline});
            this.readmenu.Name = "readmenu";
            this.readmenu.Size = new System.Drawing.Size(36, 20);
            this.readmenu.Text = "قراءة النص";
            // 
            // readall
            // 
            this.readall.Name = "readall";
            this.readall.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.readall.Size = new System.Drawing.Size(158, 22);
            this.readall.Text = "قاءة النص كاملا(&control+R)";
            this.readall.Click += new System.EventHandler(this.readall_Click);
            // 
            // readtoend
            // 
            this.readtoend.Name = "readtoend";
            this.readtoend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.readtoend.Size = new System.Drawing.Size(158, 22);
            this.readtoend.Text = "القراءة من النقطة الحالية(&control+E)";
            this.readtoend.Click += new System.EventHandler(this.readtoend_Click);
            // 
            // readline
            // 
            this.readline.Name = "readline";
            this.readline.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.readline.Size = new System.Drawing.Size(158, 22);
            this.readline.Text = "قراءة السطر الحالي(&control+L)";
            this.readline.Click += new System.EventHandler(this.readline_Click);
            // 
            // editmenu
            // 
            this.editmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editundo,
            this.editcut,
            this.editcopy,
            this.editpaste,
            this.editline,
            this.editall,
            this.edittime});
            this.editmenu.Name = "editmenu";
            this.editmenu.Size = new System.Drawing.Size(40, 20);
            this.editmenu.Text = "تحرير";
            // 
            // editundo
            // 
            this.editundo.Name = "editundo";
            this.editundo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.editundo.Size = new System.Drawing.Size(132, 22);
            this.editundo.Text = "إلغاء الأمر(&control+Z)";
            this.editundo.Click += new System.EventHandler(this.editundo_Click);
            // 
            // editcut
            // 
            this.editcut.Name = "editcut";
            this.editcut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.editcut.Size = new System.Drawing.Size(132, 22);
            this.editcut.Text = "قطع(&control+X)";
            this.editcut.Click += new System.EventHandler(this.editcut_Click);
            // 
            // editcopy
            // 
            this.editcopy.Name = "editcopy";
            this.editcopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.editcopy.Size = new System.Drawing.Size(132, 22);
            this.editcopy.Text = "نسخ(&control+C)";
            this.editcopy.Click += new System.EventHandler(this.editcopy_Click);
            // 
            // editpaste
            // 
            this.editpaste.Name = "editpaste";
            this.editpaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.editpaste.Size = new System.Drawing.Size(132, 22);
            this.editpaste.Text = "لصق(&control+V)";
            this.editpaste.Click += new System.EventHandler(this.editpaste_Click);
            // 
            // editline
            // 
            this.editline.Name = "editline";
            this.editline.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.editline.Size = new System.Drawing.Size(132, 22);
            this.editline.Text = "حزف السطور الفارغة(F6)";
            this.editline.Click += new System.EventHandler(this.editline_Click);
            // 
            // editall
            // 
            this.editall.Name = "editall";
            this.editall.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editall.Size = new System.Drawing.Size(132, 22);
            this.editall.Text = "إختيار الكل(&control+A)";
            this.editall.Click += new System.EventHandler(this.editall_Click);
            // 
            // edittime
            // 
            this.edittime.Name = "edittime";
            this.edittime.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.edittime.Size = new System.Drawing.Size(132, 22);
            this.edittime.Text = "التاريخ والوقت(&F7)";
            this.edittime.Click += new System.EventHandler(this.edittime_Click);
            // 
            // findmenu
            // 
            this.findmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menufind,
            this.menunext,
            this.menurepl,
            this.menugoto});
            this.findmenu.Name = "findmenu";
            this.findmenu.Size = new System.Drawing.Size(61, 20);
            this.findmenu.Text = "البحث";
            // 
            // menufind
            // 
            this.menufind.Name = "menufind";
            this.menufind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menufind.Size = new System.Drawing.Size(183, 22);
            this.menufind.Text = "بحث(&control+F)...";
            this.menufind.Click += new System.EventHandler(this.menufind_Click);
            // 
            // menunext
            // 
            this.menunext.Name = "menunext";
            this.menunext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.menunext.Size = new System.Drawing.Size(183, 22);
            this.menunext.Text = "بحث التالي(F3)";
            this.menunext.Click += new System.EventHandler(this.menunext_Click);
            // 
            // menurepl
            // 
            this.menurepl.Name = "menurepl";
            this.menurepl.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menurepl.Size = new System.Drawing.Size(183, 22);
            this.menurepl.Text = "إستبدال(&control+H)...";
            this.menurepl.Click += new System.EventHandler(this.menurepl_Click);
            // 
            // menugoto
            // 
            this.menugoto.Name = "menugoto";
            this.menugoto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.menugoto.Size = new System.Drawing.Size(183, 22);
            this.menugoto.Text = "الإنتقال(&control+G)...";
            this.menugoto.Click += new System.EventHandler(this.menugoto_Click);
            // 
            // formmenu
            // 
            this.formmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.font});
            this.formmenu.Name = "formmenu";
            this.formmenu.Size = new System.Drawing.Size(36, 20);
            this.formmenu.Text = "تىثيق";
            // 
            // font
            // 
            this.font.Name = "font";
            this.font.Size = new System.Drawing.Size(158, 22);
            this.font.Text = "اختيار الخط";
            this.font.Click += new System.EventHandler(this.font_Click);
            // 
            // optionmenu
            // 
            this.optionmenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settings,
            this.sending,
            this.check,
            this.versionno,
            this.readme});
            this.optionmenu.Name = "optionmenu";
            this.optionmenu.Size = new System.Drawing.Size(43, 20);
            this.optionmenu.Text = "مساعدة";
            // 
            // settings
            // 
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(120, 22);
            this.settings.Text = "الإعدادات...";
            this.settings.Click += new System.EventHandler(this.settings_Click);
            // 
            // sending
            // 
            this.sending.Name = "sending";
            this.sending.Size = new System.Drawing.Size(120, 22);
            this.sending.Text = "مراسلة المطور...";
            this.sending.Click += new System.EventHandler(this.sending_Click);
            // 
            // check
            // 
            this.check.Name = "check";
            this.check.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.check.Size = new System.Drawing.Size(158, 22);
            this.check.Text = "تحديث البرنامج";
            this.check.Click += new System.EventHandler(this.check_Click);
            // 
            // versionno
            // 
            this.versionno.Name = "versionno";
            this.versionno.Size = new System.Drawing.Size(158, 22);
            this.versionno.Text = "الاصدار الحالي";
            this.versionno.Click += new System.EventHandler(this.versionno_Click);
            // 
            // readme
            // 
            this.readme.Name = "readme";
            this.readme.Size = new System.Drawing.Size(120, 22);
            this.readme.Text = "إقرأني...";
            this.readme.Click += new System.EventHandler(this.readme_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "نص جديد";
            // 
            // maintext
            // 
            this.maintext.Location = new System.Drawing.Point(20, 47);
            this.maintext.Multiline = true;
            this.maintext.Name = "maintext";
            this.maintext.Size = new System.Drawing.Size(702, 429);
            this.maintext.AcceptsTab = true; // Tabキーを押すとタブ文字を入力し、フォーカスを移動しない
            this.maintext.WordWrap = false; // 行の折り返しはしない
            this.maintext.TabIndex = 2;
            this.maintext.Text = "";
            this.maintext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 475);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.maintext);
            this.Controls.Add(this.menuStrip1);
            this.Text = "محرر النصوص العربي mbEdit";
            this.Load += new System.EventHandler(this.form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
