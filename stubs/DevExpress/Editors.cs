// Stand-in for DevExpress's controls: message box, user control, panel and the editor settings (DevExpress.XtraEditors).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // This shows the standard Windows Forms message box, without the DevExpress skin.
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// The border style is only stored and this stub never draws it, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D }

    public enum ButtonPredefines { Combo, Ellipsis }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }
}
