// Stand-in for DevExpress.XtraEditors (DevExpress is not served by any registry): the editors Kingshop's
// screens use, built on WinForms text boxes and combo boxes; designer-only settings are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter, BottomCenter, MiddleLeft, MiddleRight }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SimpleButton : Button
    {
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A text box with a button at its right; the button, or its shortcut key, raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            // This stub always shows one "..." button and draws nothing from Properties.Buttons,
            // unlike DevExpress, which draws each button listed there; button kinds and captions
            // are ignored.
            Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default };
            button.Click += (sender, e) => OnButtonClick();
            Controls.Add(button);
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Properties.Buttons.Exists(b => b.Shortcut != null && b.Shortcut.Key == e.KeyData)) OnButtonClick();
        }

        private void OnButtonClick()
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
        }
    }

    /// <summary>A date box: the text is the date in DisplayFormat.FormatString; empty text is no date.</summary>
    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            // This stub has no calendar drop-down, and the text is read back with
            // DateTime.TryParse in the current culture rather than with the display format, unlike
            // DevExpress's DateEdit.
            get { return DateTime.TryParse(Text, out DateTime date) ? date : (object)null; }
            set { Text = value is DateTime date ? date.ToString(Properties.DisplayFormat.FormatString) : ""; }
        }
    }

    /// <summary>A drop-down list over Properties.DataSource; EditValue is the selected row's ValueMember.</summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public object EditValue
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }
    }

    /// <summary>A drop-down list of ImageComboBoxItems drawn with their SmallImages; EditValue is the item's value.</summary>
    public class ImageComboBoxEdit : ComboBox
    {
        private object editValue;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties = new RepositoryItemImageComboBox(this);
        }

        public RepositoryItemImageComboBox Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return SelectedItem is ImageComboBoxItem item ? item.Value : editValue; }
            set
            {
                editValue = value;
                SelectedIndex = Items.Cast<ImageComboBoxItem>().ToList().FindIndex(item => Convert.ToString(item.Value) == Convert.ToString(value));
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            ImageComboBoxItem item = (ImageComboBoxItem)Items[e.Index];
            if (Properties.SmallImages != null && item.ImageIndex >= 0)
                e.Graphics.DrawImage(Properties.SmallImages.Images[item.ImageIndex], e.Bounds.X + 1, e.Bounds.Y + 1, 16, 16);
            TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Point(e.Bounds.X + 20, e.Bounds.Y + 1), e.ForeColor);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo, DropDown }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency)
        {
            Shortcut = shortcut;
        }

        public KeyShortcut Shortcut { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; }
        public object Value { get; }
        public int ImageIndex { get; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class LookUpColumnInfo
    {
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// NullText is only stored here; DevExpress shows it when the editor is empty.
        /// </summary>
        public string NullText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MaskProperties
    {
        /// <summary>
        /// EditMask is stored but never applied to typing in this stub; in DevExpress the mask
        /// restricts what can be entered.
        /// </summary>
        public string EditMask { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private readonly ComboBox owner;

        public RepositoryItemLookUpEdit(ComboBox owner)
        {
            this.owner = owner;
        }

        public object DataSource
        {
            get { return owner.DataSource; }
            set { owner.DataSource = value; }
        }

        public string ValueMember
        {
            get { return owner.ValueMember; }
            set { owner.ValueMember = value; }
        }

        public string DisplayMember
        {
            get { return owner.DisplayMember; }
            set { owner.DisplayMember = value; }
        }

        public bool ShowHeader { get; set; }
        public Size PopupFormMinSize { get; set; }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        public void PopulateColumns()
        {
            Columns.Clear();
            // This stub adds columns without field names or captions, unlike DevExpress, which
            // creates one named column per field of the data source.
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(DataSource))
                Columns.Add(new LookUpColumnInfo());
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public RepositoryItemImageComboBox(ImageComboBoxEdit owner)
        {
            Items = new ImageComboBoxItemCollection(owner);
        }

        public ImageList SmallImages { get; set; }
        public ImageComboBoxItemCollection Items { get; }
    }

    public class ImageComboBoxItemCollection
    {
        private readonly ImageComboBoxEdit owner;

        public ImageComboBoxItemCollection(ImageComboBoxEdit owner)
        {
            this.owner = owner;
        }

        /// <summary>Adds the items, then selects the one that EditValue already names.</summary>
        public void AddRange(ImageComboBoxItem[] items)
        {
            owner.Items.AddRange(items);
            owner.EditValue = owner.EditValue;
        }
    }
}
