namespace SCLR.Client
{
   partial class MainForm
   {
      /// <summary>
      /// Public: FunctionMgr.SetRibbonPage reaches it late-bound.
      /// </summary>
      public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFile;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWindows;
      private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
      private DevExpress.XtraBars.BarButtonItem btnOpen;
      private DevExpress.XtraBars.BarSubItem btnRecentFiles;
      private DevExpress.XtraBars.BarButtonItem btnClose;
      private DevExpress.XtraBars.BarButtonItem btnCombatLog;
      private DevExpress.XtraBars.BarButtonItem btnChart;
      private DevExpress.XtraBars.BarStaticItem lblStatus;
      private SCLR.Client.Controls.FightSelector fightSelector;
      private System.Windows.Forms.OpenFileDialog dlgOpen;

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
         this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
         this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
         this.btnRecentFiles = new DevExpress.XtraBars.BarSubItem();
         this.btnClose = new DevExpress.XtraBars.BarButtonItem();
         this.btnCombatLog = new DevExpress.XtraBars.BarButtonItem();
         this.btnChart = new DevExpress.XtraBars.BarButtonItem();
         this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
         this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
         this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonPageGroupWindows = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
         this.fightSelector = new SCLR.Client.Controls.FightSelector();
         this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
         this.SuspendLayout();
         // 
         // ribbonControl
         // 
         this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnOpen,
            this.btnRecentFiles,
            this.btnClose,
            this.btnCombatLog,
            this.btnChart,
            this.lblStatus});
         this.ribbonControl.Location = new System.Drawing.Point(0, 0);
         this.ribbonControl.Name = "ribbonControl";
         this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
         this.ribbonControl.StatusBar = this.ribbonStatusBar;
         // 
         // btnOpen
         // 
         this.btnOpen.Caption = "Open";
         this.btnOpen.Id = 1;
         this.btnOpen.Name = "btnOpen";
         this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
         // 
         // btnRecentFiles
         // 
         this.btnRecentFiles.Caption = "Recent files";
         this.btnRecentFiles.Id = 2;
         this.btnRecentFiles.Name = "btnRecentFiles";
         // 
         // btnClose
         // 
         this.btnClose.Caption = "Close";
         this.btnClose.Id = 3;
         this.btnClose.Name = "btnClose";
         this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
         // 
         // btnCombatLog
         // 
         this.btnCombatLog.Caption = "Combat Log";
         this.btnCombatLog.Id = 4;
         this.btnCombatLog.Name = "btnCombatLog";
         this.btnCombatLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCombatLog_ItemClick);
         // 
         // btnChart
         // 
         this.btnChart.Caption = "Chart";
         this.btnChart.Id = 5;
         this.btnChart.Name = "btnChart";
         this.btnChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChart_ItemClick);
         // 
         // lblStatus
         // 
         this.lblStatus.Caption = "Ready";
         this.lblStatus.Id = 6;
         this.lblStatus.Name = "lblStatus";
         // 
         // ribbonPageHome
         // 
         this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupWindows});
         this.ribbonPageHome.Name = "ribbonPageHome";
         this.ribbonPageHome.Text = "Home";
         // 
         // ribbonPageGroupFile
         // 
         this.ribbonPageGroupFile.ItemLinks.Add(this.btnOpen);
         this.ribbonPageGroupFile.ItemLinks.Add(this.btnRecentFiles);
         this.ribbonPageGroupFile.ItemLinks.Add(this.btnClose);
         this.ribbonPageGroupFile.Name = "ribbonPageGroupFile";
         this.ribbonPageGroupFile.Text = "Combat Log File";
         // 
         // ribbonPageGroupWindows
         // 
         this.ribbonPageGroupWindows.ItemLinks.Add(this.btnCombatLog);
         this.ribbonPageGroupWindows.ItemLinks.Add(this.btnChart);
         this.ribbonPageGroupWindows.Name = "ribbonPageGroupWindows";
         this.ribbonPageGroupWindows.Text = "Show";
         // 
         // ribbonStatusBar
         // 
         this.ribbonStatusBar.ItemLinks.Add(this.lblStatus);
         this.ribbonStatusBar.Name = "ribbonStatusBar";
         this.ribbonStatusBar.Ribbon = this.ribbonControl;
         // 
         // fightSelector
         // 
         this.fightSelector.Dock = System.Windows.Forms.DockStyle.Left;
         this.fightSelector.Name = "fightSelector";
         this.fightSelector.Size = new System.Drawing.Size(360, 600);
         this.fightSelector.TabIndex = 0;
         // 
         // dlgOpen
         // 
         this.dlgOpen.DefaultExt = "txt";
         this.dlgOpen.Filter = "Combat logs (*.txt)|*.txt|All files (*.*)|*.*";
         this.dlgOpen.Title = "Open Combat Log";
         // 
         // MainForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(976, 700);
         this.Controls.Add(this.fightSelector);
         this.Controls.Add(this.ribbonStatusBar);
         this.Controls.Add(this.ribbonControl);
         this.Name = "MainForm";
         this.Ribbon = this.ribbonControl;
         this.StatusBar = this.ribbonStatusBar;
         this.Text = "SCLR";
         this.Load += new System.EventHandler(this.MainForm_Load);
         ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
