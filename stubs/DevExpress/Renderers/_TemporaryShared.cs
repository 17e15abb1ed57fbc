// Stand-in for DevExpress: basic DevExpress.Utils types the renderers need. Temporary copy; the
// lead drops this file at merge where the interactive half defines them.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public System.Drawing.Font Font { get; set; }
        public System.Drawing.FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, Search, Clear, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft }
    public enum CalendarSelectionBehavior { Simple, OutlookStyle }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }
    public enum CalendarSelectionMode { Single, Multiple }

    public class RepositoryItemTimeEdit : System.ComponentModel.ISupportInitialize
    {
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public event System.EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, System.EventArgs.Empty);
    }

    public class DXPopupMenu : DXMenuItem
    {
        public System.Collections.Generic.List<DXMenuItem> Items { get; } = new System.Collections.Generic.List<DXMenuItem>();
    }
}
