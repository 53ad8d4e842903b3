namespace SCLR.Client
{
   partial class Chart
   {
      private DevExpress.XtraCharts.ChartControl chart;
      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
      private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageChart;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
      private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
      private DevExpress.Utils.ImageCollection ribbonImageCollection;
      private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
      private DevExpress.XtraBars.BarButtonItem btnSaveImage;
      private DevExpress.XtraBars.BarButtonItem btnPrintImage;
      private DevExpress.XtraBars.BarButtonItem btnSaveExcel;
      private DevExpress.XtraBars.BarButtonItem btnSavePDF;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSort;
      private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarSort;
      private DevExpress.Utils.ImageCollection ribbonGallerySortHover;
      private DevExpress.Utils.ImageCollection ribbonGallerySort;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZoom;
      private DevExpress.XtraBars.BarButtonItem btnZoom;
      private DevExpress.XtraBars.PopupMenu popupMenuZoom;
      private DevExpress.XtraBars.BarButtonItem btnZoomIn;
      private DevExpress.XtraBars.BarButtonItem btnZoomOut;
      private DevExpress.XtraBars.BarButtonItem btnZoomNorm;
      private DevExpress.XtraBars.PopupMenu popupMenuPresentationType;
      private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
      private DevExpress.XtraBars.BarButtonItem btnChartTypeMenu;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupChartType;
      private DevExpress.XtraBars.BarButtonItem btnChartType1;
      private DevExpress.XtraBars.BarButtonItem btnChartType2;
      private DevExpress.XtraBars.BarButtonItem btnChartType3;
      private DevExpress.XtraBars.BarButtonItem btnChartType4;
      private DevExpress.XtraBars.BarButtonItem btnChartType5;
      private DevExpress.XtraBars.BarButtonItem btnChartType6;
      private DevExpress.XtraBars.BarButtonItem btnChartType7;
      private DevExpress.XtraBars.BarButtonItem btnChartType8;
      private System.Windows.Forms.SaveFileDialog dlgSave;
      private DevExpress.XtraBars.BarButtonItem btnChartTypeHealFrom;
      private DevExpress.XtraBars.BarButtonItem btnChartTypeDEF;
      private DevExpress.XtraBars.BarButtonItem btnChartTypeDefType;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart));
         DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
         DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
         DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
         DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
         DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
         DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
         this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
         this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
         this.btnSaveImage = new DevExpress.XtraBars.BarButtonItem();
         this.btnPrintImage = new DevExpress.XtraBars.BarButtonItem();
         this.btnSaveExcel = new DevExpress.XtraBars.BarButtonItem();
         this.btnSavePDF = new DevExpress.XtraBars.BarButtonItem();
         this.ribbonGalleryBarSort = new DevExpress.XtraBars.RibbonGalleryBarItem();
         this.ribbonGallerySortHover = new DevExpress.Utils.ImageCollection(this.components);
         this.ribbonGallerySort = new DevExpress.Utils.ImageCollection(this.components);
         this.btnZoom = new DevExpress.XtraBars.BarButtonItem();
         this.popupMenuZoom = new DevExpress.XtraBars.PopupMenu(this.components);
         this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
         this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
         this.btnZoomNorm = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartTypeMenu = new DevExpress.XtraBars.BarButtonItem();
         this.popupMenuPresentationType = new DevExpress.XtraBars.PopupMenu(this.components);
         this.btnChartType1 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType4 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType3 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType2 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartTypeDEF = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType5 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType8 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType7 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartTypeHealFrom = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartType6 = new DevExpress.XtraBars.BarButtonItem();
         this.btnChartTypeDefType = new DevExpress.XtraBars.BarButtonItem();
         this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
         this.ribbonPageChart = new DevExpress.XtraBars.Ribbon.RibbonPage();
         this.ribbonPageGroupChartType = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonPageGroupSort = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonPageGroupZoom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
         this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
         this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
         this.dlgSave = new System.Windows.Forms.SaveFileDialog();
         ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonGallerySortHover)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonGallerySort)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuZoom)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuPresentationType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
         this.SuspendLayout();
         // 
         // ribbon
         // 
         this.ribbon.ExpandCollapseItem.Id = 0;
         this.ribbon.ExpandCollapseItem.Name = "";
         this.ribbon.Images = this.ribbonImageCollection;
         this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnSaveImage,
            this.btnPrintImage,
            this.btnSaveExcel,
            this.btnSavePDF,
            this.ribbonGalleryBarSort,
            this.btnZoom,
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnZoomNorm,
            this.btnChartTypeMenu,
            this.btnChartType1,
            this.btnChartType2,
            this.btnChartType3,
            this.btnChartType4,
            this.btnChartType5,
            this.btnChartType6,
            this.btnChartType7,
            this.btnChartType8,
            this.btnChartTypeHealFrom,
            this.btnChartTypeDEF,
            this.btnChartTypeDefType});
         this.ribbon.LargeImages = this.ribbonImageCollectionLarge;
         this.ribbon.Location = new System.Drawing.Point(0, 0);
         this.ribbon.MaxItemId = 29;
         this.ribbon.Name = "ribbon";
         this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageChart});
         this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
         this.ribbon.Size = new System.Drawing.Size(976, 144);
         this.ribbon.StatusBar = this.ribbonStatusBar;
         // 
         // ribbonImageCollection
         // 
         this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
         this.ribbonImageCollection.Images.SetKeyName(0, "Colorful_Chart_Icon_by_sampleartist.png");
         this.ribbonImageCollection.Images.SetKeyName(1, "PDF.png");
         this.ribbonImageCollection.Images.SetKeyName(2, "File080.ico");
         this.ribbonImageCollection.Images.SetKeyName(3, "00004.ico");
         this.ribbonImageCollection.Images.SetKeyName(4, "File182.ico");
         this.ribbonImageCollection.Images.SetKeyName(5, "CP015.ico");
         this.ribbonImageCollection.Images.SetKeyName(6, "00444.ico");
         this.ribbonImageCollection.Images.SetKeyName(7, "00445.ico");
         this.ribbonImageCollection.Images.SetKeyName(8, "Add.ico");
         this.ribbonImageCollection.Images.SetKeyName(9, "Burn.ico");
         this.ribbonImageCollection.Images.SetKeyName(10, "Minus.ico");
         // 
         // btnSaveImage
         // 
         this.btnSaveImage.Caption = "Picture";
         this.btnSaveImage.Id = 1;
         this.btnSaveImage.LargeImageIndex = 2;
         this.btnSaveImage.Name = "btnSaveImage";
         superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem1.Text = "Picture";
         toolTipItem1.LeftIndent = 6;
         toolTipItem1.Text = "Save Picture";
         toolTipTitleItem2.LeftIndent = 6;
         toolTipTitleItem2.Text = "<i>Saves the content of the active chart window as a picture.</i>";
         superToolTip1.Items.Add(toolTipTitleItem1);
         superToolTip1.Items.Add(toolTipItem1);
         superToolTip1.Items.Add(toolTipSeparatorItem1);
         superToolTip1.Items.Add(toolTipTitleItem2);
         this.btnSaveImage.SuperTip = superToolTip1;
         this.btnSaveImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveImage_ItemClick);
         // 
         // btnPrintImage
         // 
         this.btnPrintImage.Caption = "Print";
         this.btnPrintImage.Id = 2;
         this.btnPrintImage.LargeImageIndex = 3;
         this.btnPrintImage.Name = "btnPrintImage";
         superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem3.Text = "Print";
         toolTipItem2.LeftIndent = 6;
         toolTipItem2.Text = "Print Chart";
         toolTipTitleItem4.LeftIndent = 6;
         toolTipTitleItem4.Text = "<i>Prints the content of the active chart window.</i>";
         superToolTip2.Items.Add(toolTipTitleItem3);
         superToolTip2.Items.Add(toolTipItem2);
         superToolTip2.Items.Add(toolTipSeparatorItem2);
         superToolTip2.Items.Add(toolTipTitleItem4);
         this.btnPrintImage.SuperTip = superToolTip2;
         this.btnPrintImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintImage_ItemClick);
         // 
         // btnSaveExcel
         // 
         this.btnSaveExcel.Caption = "Excel";
         this.btnSaveExcel.Id = 3;
         this.btnSaveExcel.LargeImageIndex = 4;
         this.btnSaveExcel.Name = "btnSaveExcel";
         superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem5.Text = "Excel";
         toolTipItem3.LeftIndent = 6;
         toolTipItem3.Text = "Export as MS Excel sheet";
         toolTipTitleItem6.LeftIndent = 6;
         toolTipTitleItem6.Text = "<i>Saves the current Chart as an MS Excel sheet.</i>";
         superToolTip3.Items.Add(toolTipTitleItem5);
         superToolTip3.Items.Add(toolTipItem3);
         superToolTip3.Items.Add(toolTipSeparatorItem3);
         superToolTip3.Items.Add(toolTipTitleItem6);
         this.btnSaveExcel.SuperTip = superToolTip3;
         this.btnSaveExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveExcel_ItemClick);
         // 
         // btnSavePDF
         // 
         this.btnSavePDF.Caption = "PDF";
         this.btnSavePDF.Id = 4;
         this.btnSavePDF.LargeImageIndex = 1;
         this.btnSavePDF.Name = "btnSavePDF";
         superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem7.Text = "PDF";
         toolTipItem4.LeftIndent = 6;
         toolTipItem4.Text = "Export to PDF";
         toolTipTitleItem8.LeftIndent = 6;
         toolTipTitleItem8.Text = "<i>Creates a PDF Document containing the current Chart.</i>";
         superToolTip4.Items.Add(toolTipTitleItem7);
         superToolTip4.Items.Add(toolTipItem4);
         superToolTip4.Items.Add(toolTipSeparatorItem4);
         superToolTip4.Items.Add(toolTipTitleItem8);
         this.btnSavePDF.SuperTip = superToolTip4;
         this.btnSavePDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSavePDF_ItemClick);
         // 
         // ribbonGalleryBarSort
         // 
         this.ribbonGalleryBarSort.Caption = "Sort";
         this.ribbonGalleryBarSort.Gallery.AllowHoverImages = true;
         this.ribbonGalleryBarSort.Gallery.ColumnCount = 4;
         galleryItemGroup1.Caption = "Sort";
         galleryItem1.Caption = "Abillity";
         galleryItem1.Description = "ascending";
         galleryItem1.Hint = "Sort by Abillity (ascending)";
         galleryItem1.HoverImageIndex = 0;
         galleryItem1.ImageIndex = 0;
         galleryItem1.Tag = "abillity-";
         galleryItem2.Caption = "Abillity";
         galleryItem2.Description = "descending";
         galleryItem2.Hint = "Sort by Abillity (descending)";
         galleryItem2.HoverImageIndex = 1;
         galleryItem2.ImageIndex = 1;
         galleryItem2.Tag = "abillity+";
         galleryItem3.Caption = "Value";
         galleryItem3.Description = "ascending";
         galleryItem3.Hint = "Sort by Value (ascending)";
         galleryItem3.HoverImageIndex = 2;
         galleryItem3.ImageIndex = 2;
         galleryItem3.Tag = "value-";
         galleryItem4.Caption = "Value";
         galleryItem4.Description = "descending";
         galleryItem4.Hint = "Sort by Value (descending)";
         galleryItem4.HoverImageIndex = 3;
         galleryItem4.ImageIndex = 3;
         galleryItem4.Tag = "value+";
         galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4});
         this.ribbonGalleryBarSort.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
         this.ribbonGalleryBarSort.Gallery.HoverImages = this.ribbonGallerySortHover;
         this.ribbonGalleryBarSort.Gallery.Images = this.ribbonGallerySort;
         this.ribbonGalleryBarSort.Gallery.ShowItemText = true;
         this.ribbonGalleryBarSort.Id = 6;
         this.ribbonGalleryBarSort.Name = "ribbonGalleryBarSort";
         this.ribbonGalleryBarSort.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarSort_GalleryItemClick);
         // 
         // ribbonGallerySortHover
         // 
         this.ribbonGallerySortHover.ImageSize = new System.Drawing.Size(32, 32);
         this.ribbonGallerySortHover.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonGallerySortHover.ImageStream")));
         this.ribbonGallerySortHover.Images.SetKeyName(0, "03157.ico");
         this.ribbonGallerySortHover.Images.SetKeyName(1, "04017.ico");
         this.ribbonGallerySortHover.Images.SetKeyName(2, "00038.ico");
         this.ribbonGallerySortHover.Images.SetKeyName(3, "00040.ico");
         this.ribbonGallerySortHover.Images.SetKeyName(4, "Burn.ico");
         this.ribbonGallerySortHover.Images.SetKeyName(5, "Add.ico");
         // 
         // ribbonGallerySort
         // 
         this.ribbonGallerySort.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonGallerySort.ImageStream")));
         this.ribbonGallerySort.Images.SetKeyName(0, "03157.ico");
         this.ribbonGallerySort.Images.SetKeyName(1, "04017.ico");
         this.ribbonGallerySort.Images.SetKeyName(2, "00038.ico");
         this.ribbonGallerySort.Images.SetKeyName(3, "00040.ico");
         // 
         // btnZoom
         // 
         this.btnZoom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.btnZoom.Caption = "Zoom";
         this.btnZoom.DropDownControl = this.popupMenuZoom;
         this.btnZoom.Id = 9;
         this.btnZoom.LargeImageIndex = 5;
         this.btnZoom.Name = "btnZoom";
         this.btnZoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoom_ItemClick);
         // 
         // popupMenuZoom
         // 
         this.popupMenuZoom.ItemLinks.Add(this.btnZoomIn);
         this.popupMenuZoom.ItemLinks.Add(this.btnZoomOut);
         this.popupMenuZoom.ItemLinks.Add(this.btnZoomNorm, true);
         this.popupMenuZoom.Name = "popupMenuZoom";
         this.popupMenuZoom.Ribbon = this.ribbon;
         // 
         // btnZoomIn
         // 
         this.btnZoomIn.Caption = "Zoom In";
         this.btnZoomIn.Id = 10;
         this.btnZoomIn.ImageIndex = 6;
         this.btnZoomIn.Name = "btnZoomIn";
         this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIn_ItemClick);
         // 
         // btnZoomOut
         // 
         this.btnZoomOut.Caption = "Zoom Out";
         this.btnZoomOut.Id = 11;
         this.btnZoomOut.ImageIndex = 7;
         this.btnZoomOut.LargeImageIndex = 5;
         this.btnZoomOut.Name = "btnZoomOut";
         this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOut_ItemClick);
         // 
         // btnZoomNorm
         // 
         this.btnZoomNorm.Caption = "Zoom 100%";
         this.btnZoomNorm.Id = 12;
         this.btnZoomNorm.ImageIndex = 0;
         this.btnZoomNorm.Name = "btnZoomNorm";
         this.btnZoomNorm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomNorm_ItemClick);
         // 
         // btnChartTypeMenu
         // 
         this.btnChartTypeMenu.ActAsDropDown = true;
         this.btnChartTypeMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
         this.btnChartTypeMenu.Caption = "Presentation Type";
         this.btnChartTypeMenu.DropDownControl = this.popupMenuPresentationType;
         this.btnChartTypeMenu.Id = 16;
         this.btnChartTypeMenu.LargeImageIndex = 0;
         this.btnChartTypeMenu.Name = "btnChartTypeMenu";
         // 
         // popupMenuPresentationType
         // 
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType1);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType4);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType3);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType2);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartTypeDEF, true);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartTypeDefType);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType5, true);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType8);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType7);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartTypeHealFrom);
         this.popupMenuPresentationType.ItemLinks.Add(this.btnChartType6);
         this.popupMenuPresentationType.MenuCaption = "Select the Type of the 3D Bar Chart";
         this.popupMenuPresentationType.Name = "popupMenuPresentationType";
         this.popupMenuPresentationType.Ribbon = this.ribbon;
         this.popupMenuPresentationType.ShowCaption = true;
         // 
         // btnChartType1
         // 
         this.btnChartType1.Caption = "Damage done by Player";
         this.btnChartType1.Description = "xxx";
         this.btnChartType1.Id = 17;
         this.btnChartType1.ImageIndex = 9;
         this.btnChartType1.Name = "btnChartType1";
         superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem9.Text = "Damage";
         toolTipItem5.LeftIndent = 6;
         toolTipItem5.Text = "done by Player";
         toolTipTitleItem10.LeftIndent = 6;
         toolTipTitleItem10.Text = "<i>Filter: All the damage that your Char has done.</i>";
         superToolTip5.Items.Add(toolTipTitleItem9);
         superToolTip5.Items.Add(toolTipItem5);
         superToolTip5.Items.Add(toolTipSeparatorItem5);
         superToolTip5.Items.Add(toolTipTitleItem10);
         this.btnChartType1.SuperTip = superToolTip5;
         this.btnChartType1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType1_ItemClick);
         // 
         // btnChartType4
         // 
         this.btnChartType4.Caption = "Damage done to";
         this.btnChartType4.Id = 20;
         this.btnChartType4.ImageIndex = 9;
         this.btnChartType4.Name = "btnChartType4";
         superToolTip6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem11.Text = "Damage";
         toolTipItem6.LeftIndent = 6;
         toolTipItem6.Text = "done to Targets";
         toolTipTitleItem12.LeftIndent = 6;
         toolTipTitleItem12.Text = "<i>Filter: All the Targets that your Char (not your Companion) has dealt damage to.</i>";
         superToolTip6.Items.Add(toolTipTitleItem11);
         superToolTip6.Items.Add(toolTipItem6);
         superToolTip6.Items.Add(toolTipSeparatorItem6);
         superToolTip6.Items.Add(toolTipTitleItem12);
         this.btnChartType4.SuperTip = superToolTip6;
         this.btnChartType4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType4_ItemClick);
         // 
         // btnChartType3
         // 
         this.btnChartType3.Caption = "Damage received";
         this.btnChartType3.Id = 19;
         this.btnChartType3.ImageIndex = 9;
         this.btnChartType3.Name = "btnChartType3";
         superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem13.Text = "Damage";
         toolTipItem7.LeftIndent = 6;
         toolTipItem7.Text = "received by Player";
         toolTipTitleItem14.LeftIndent = 6;
         toolTipTitleItem14.Text = "<i>Filter: All the incomming damage to your Char.</i>";
         superToolTip7.Items.Add(toolTipTitleItem13);
         superToolTip7.Items.Add(toolTipItem7);
         superToolTip7.Items.Add(toolTipSeparatorItem7);
         superToolTip7.Items.Add(toolTipTitleItem14);
         this.btnChartType3.SuperTip = superToolTip7;
         this.btnChartType3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType3_ItemClick);
         // 
         // btnChartType2
         // 
         this.btnChartType2.Caption = "Damage done by Companion";
         this.btnChartType2.Id = 18;
         this.btnChartType2.ImageIndex = 9;
         this.btnChartType2.Name = "btnChartType2";
         superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem15.Text = "Damage";
         toolTipItem8.LeftIndent = 6;
         toolTipItem8.Text = "done by Companion";
         toolTipTitleItem16.LeftIndent = 6;
         toolTipTitleItem16.Text = "<i>Filter: All the damage that your Companion has done.</i>";
         superToolTip8.Items.Add(toolTipTitleItem15);
         superToolTip8.Items.Add(toolTipItem8);
         superToolTip8.Items.Add(toolTipSeparatorItem8);
         superToolTip8.Items.Add(toolTipTitleItem16);
         this.btnChartType2.SuperTip = superToolTip8;
         this.btnChartType2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType2_ItemClick);
         // 
         // btnChartTypeDEF
         // 
         this.btnChartTypeDEF.Caption = "Defense";
         this.btnChartTypeDEF.Id = 27;
         this.btnChartTypeDEF.ImageIndex = 10;
         this.btnChartTypeDEF.Name = "btnChartTypeDEF";
         superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem17.Text = "Defense";
         toolTipItem9.LeftIndent = 6;
         toolTipItem9.Text = "avoid, pary, miss ...";
         toolTipTitleItem18.LeftIndent = 6;
         toolTipTitleItem18.Text = "<i>Filter: All the incoming damage that you have avoided.</i>";
         superToolTip9.Items.Add(toolTipTitleItem17);
         superToolTip9.Items.Add(toolTipItem9);
         superToolTip9.Items.Add(toolTipSeparatorItem9);
         superToolTip9.Items.Add(toolTipTitleItem18);
         this.btnChartTypeDEF.SuperTip = superToolTip9;
         this.btnChartTypeDEF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartTypeDEF_ItemClick);
         // 
         // btnChartType5
         // 
         this.btnChartType5.Caption = "Heal done by Player";
         this.btnChartType5.Id = 21;
         this.btnChartType5.ImageIndex = 8;
         this.btnChartType5.Name = "btnChartType5";
         superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem19.Text = "Heal";
         toolTipItem10.LeftIndent = 6;
         toolTipItem10.Text = "done by Player";
         toolTipTitleItem20.LeftIndent = 6;
         toolTipTitleItem20.Text = "<i>Filter: All the Healing that your Char has done.</i>";
         superToolTip10.Items.Add(toolTipTitleItem19);
         superToolTip10.Items.Add(toolTipItem10);
         superToolTip10.Items.Add(toolTipSeparatorItem10);
         superToolTip10.Items.Add(toolTipTitleItem20);
         this.btnChartType5.SuperTip = superToolTip10;
         this.btnChartType5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType5_ItemClick);
         // 
         // btnChartType8
         // 
         this.btnChartType8.Caption = "Heal done to";
         this.btnChartType8.Id = 24;
         this.btnChartType8.ImageIndex = 8;
         this.btnChartType8.Name = "btnChartType8";
         superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem21.Text = "Heal";
         toolTipItem11.LeftIndent = 6;
         toolTipItem11.Text = "done to";
         toolTipTitleItem22.LeftIndent = 6;
         toolTipTitleItem22.Text = "<i>Filter: All the Targets that your Char (not your Companion) has healed.</i>";
         superToolTip11.Items.Add(toolTipTitleItem21);
         superToolTip11.Items.Add(toolTipItem11);
         superToolTip11.Items.Add(toolTipSeparatorItem11);
         superToolTip11.Items.Add(toolTipTitleItem22);
         this.btnChartType8.SuperTip = superToolTip11;
         this.btnChartType8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType8_ItemClick);
         // 
         // btnChartType7
         // 
         this.btnChartType7.Caption = "Heal received";
         this.btnChartType7.Id = 23;
         this.btnChartType7.ImageIndex = 8;
         this.btnChartType7.Name = "btnChartType7";
         superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem23.Text = "Heal";
         toolTipItem12.LeftIndent = 6;
         toolTipItem12.Text = "received";
         toolTipTitleItem24.LeftIndent = 6;
         toolTipTitleItem24.Text = "<i>Filter: All the healing that your Char has received (incl. your own heals and those of other Players).</i>";
         superToolTip12.Items.Add(toolTipTitleItem23);
         superToolTip12.Items.Add(toolTipItem12);
         superToolTip12.Items.Add(toolTipSeparatorItem12);
         superToolTip12.Items.Add(toolTipTitleItem24);
         this.btnChartType7.SuperTip = superToolTip12;
         this.btnChartType7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType7_ItemClick);
         // 
         // btnChartTypeHealFrom
         // 
         this.btnChartTypeHealFrom.Caption = "Heal received from";
         this.btnChartTypeHealFrom.Id = 26;
         this.btnChartTypeHealFrom.ImageIndex = 8;
         this.btnChartTypeHealFrom.Name = "btnChartTypeHealFrom";
         this.btnChartTypeHealFrom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartTypeHealFrom_ItemClick);
         // 
         // btnChartType6
         // 
         this.btnChartType6.Caption = "Heal done by Companion";
         this.btnChartType6.Id = 22;
         this.btnChartType6.ImageIndex = 8;
         this.btnChartType6.Name = "btnChartType6";
         superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem25.Text = "Heal";
         toolTipItem13.LeftIndent = 6;
         toolTipItem13.Text = "done by Companion";
         toolTipTitleItem26.LeftIndent = 6;
         toolTipTitleItem26.Text = "<i>Filter: All the Healing that your Companion has done.</i>";
         superToolTip13.Items.Add(toolTipTitleItem25);
         superToolTip13.Items.Add(toolTipItem13);
         superToolTip13.Items.Add(toolTipSeparatorItem13);
         superToolTip13.Items.Add(toolTipTitleItem26);
         this.btnChartType6.SuperTip = superToolTip13;
         this.btnChartType6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartType6_ItemClick);
         // 
         // btnChartTypeDefType
         // 
         this.btnChartTypeDefType.Caption = "Defense Type";
         this.btnChartTypeDefType.Id = 28;
         this.btnChartTypeDefType.ImageIndex = 10;
         this.btnChartTypeDefType.Name = "btnChartTypeDefType";
         superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
         toolTipTitleItem27.Text = "Defense";
         toolTipItem14.LeftIndent = 6;
         toolTipItem14.Text = "type of damage avoidance";
         toolTipTitleItem28.LeftIndent = 6;
         toolTipTitleItem28.Text = "<i>Filter: All the incoming damage that you have avoided per type.</i>";
         superToolTip14.Items.Add(toolTipTitleItem27);
         superToolTip14.Items.Add(toolTipItem14);
         superToolTip14.Items.Add(toolTipSeparatorItem14);
         superToolTip14.Items.Add(toolTipTitleItem28);
         this.btnChartTypeDefType.SuperTip = superToolTip14;
         this.btnChartTypeDefType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartTypeDefType_ItemClick);
         // 
         // ribbonImageCollectionLarge
         // 
         this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
         this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
         this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Colorful_Chart_Icon_by_sampleartist.png");
         this.ribbonImageCollectionLarge.Images.SetKeyName(1, "PDF.png");
         this.ribbonImageCollectionLarge.Images.SetKeyName(2, "File080.ico");
         this.ribbonImageCollectionLarge.Images.SetKeyName(3, "P&F010.ico");
         this.ribbonImageCollectionLarge.Images.SetKeyName(4, "File182.ico");
         this.ribbonImageCollectionLarge.Images.SetKeyName(5, "CP015.ico");
         // 
         // ribbonPageChart
         // 
         this.ribbonPageChart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupChartType,
            this.ribbonPageGroupSort,
            this.ribbonPageGroupZoom,
            this.ribbonPageGroupExport});
         this.ribbonPageChart.MergeOrder = 2;
         this.ribbonPageChart.Name = "ribbonPageChart";
         this.ribbonPageChart.Text = "3D Chart";
         // 
         // ribbonPageGroupChartType
         // 
         this.ribbonPageGroupChartType.ItemLinks.Add(this.btnChartTypeMenu);
         this.ribbonPageGroupChartType.MergeOrder = 0;
         this.ribbonPageGroupChartType.Name = "ribbonPageGroupChartType";
         this.ribbonPageGroupChartType.Text = "Type";
         // 
         // ribbonPageGroupSort
         // 
         this.ribbonPageGroupSort.ItemLinks.Add(this.ribbonGalleryBarSort);
         this.ribbonPageGroupSort.MergeOrder = 1;
         this.ribbonPageGroupSort.Name = "ribbonPageGroupSort";
         this.ribbonPageGroupSort.Text = "Sort";
         // 
         // ribbonPageGroupZoom
         // 
         this.ribbonPageGroupZoom.ItemLinks.Add(this.btnZoom);
         this.ribbonPageGroupZoom.MergeOrder = 1;
         this.ribbonPageGroupZoom.Name = "ribbonPageGroupZoom";
         this.ribbonPageGroupZoom.Text = "+/-";
         // 
         // ribbonPageGroupExport
         // 
         this.ribbonPageGroupExport.ItemLinks.Add(this.btnSaveImage);
         this.ribbonPageGroupExport.ItemLinks.Add(this.btnSaveExcel);
         this.ribbonPageGroupExport.ItemLinks.Add(this.btnSavePDF);
         this.ribbonPageGroupExport.ItemLinks.Add(this.btnPrintImage);
         this.ribbonPageGroupExport.MergeOrder = 2;
         this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
         this.ribbonPageGroupExport.Text = "Export";
         // 
         // repositoryItemComboBox1
         // 
         this.repositoryItemComboBox1.AutoHeight = false;
         this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Damage done by Player",
            "Damage done by Companion",
            "Heal done by Player",
            "Heal done by Companion"});
         this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
         // 
         // ribbonStatusBar
         // 
         this.ribbonStatusBar.Location = new System.Drawing.Point(0, 622);
         this.ribbonStatusBar.Name = "ribbonStatusBar";
         this.ribbonStatusBar.Ribbon = this.ribbon;
         this.ribbonStatusBar.Size = new System.Drawing.Size(976, 31);
         // 
         // dlgSave
         // 
         this.dlgSave.Filter = "JPG (Joint Photographic Experts Group)|*.jpg|PNG (Portable Network Graphics)|*.png|BMP (Bitmap)|*.bmp";
         this.dlgSave.Title = "Save Picture";
         // 
         // Chart
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(976, 653);
         this.Controls.Add(this.ribbonStatusBar);
         this.Controls.Add(this.ribbon);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "Chart";
         this.Ribbon = this.ribbon;
         this.StatusBar = this.ribbonStatusBar;
         this.Text = "Chart";
         this.Load += new System.EventHandler(this.Chart_Load);
         ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonGallerySortHover)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonGallerySort)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuZoom)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenuPresentationType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
