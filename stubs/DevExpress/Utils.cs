// Stand-in for DevExpress's controls: the utility types (DevExpress.Utils) that the designers set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }

        public ImageItems Images { get; } = new ImageItems();
        public Size ImageSize { get; set; } = new Size(16, 16);

        private ImageCollectionStreamer stream;

        public ImageCollectionStreamer ImageStream
        {
            get { return stream; }
            // Setting a stream empties Images here, since the stream carries no art. In
            // DevExpress, the images stored in the stream fill the collection.
            set { stream = value; Images.Clear(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The images, with the names the designer gives them by index.</summary>
        public class ImageItems : List<Image>
        {
            public Dictionary<int, string> Keys { get; } = new Dictionary<int, string>();
            public void SetKeyName(int index, string name) { Keys[index] = name; }
        }
    }

    /// <summary>The stored images of an ImageCollection; the art is not carried, so it is always empty.</summary>
    [TypeConverter(typeof(ImageCollectionStreamer.Converter))]
    public class ImageCollectionStreamer
    {
        public class Converter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                return value is string ? new ImageCollectionStreamer() : base.ConvertFrom(context, culture, value);
            }
        }
    }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : ToolTipItem { }
}
