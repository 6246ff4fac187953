// Stand-in for DevExpress.XtraBars (DevExpress is not served by any registry): a BarManager shows its
// bars as tool strips in their dock controls, a PopupMenu as a context menu; captions and images kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None = 0, Top = 1, Bottom = 2, Left = 3, Right = 4, Standalone = 6 }

    public enum BarLinkUserDefines { None, PaintStyle }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// This stub drops the paint style, so every button shows both image and text; in
        /// DevExpress the paint style decides whether caption, image or both show.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool visible, bool beginGroup,
            bool mostRecentlyUsed, int userWidth, Image glyph, BarItemPaintStyle paintStyle) : this(item)
        {
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool DrawBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public bool AllowShowToolbarsPopup { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public ContainerControl Form { get; set; }
        public ImageList Images { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = new ToolStrip { Text = bar.Text, GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(CreateItem<ToolStripButton>(link.Item));
                }
                DockControls.Find(d => d.Dock == (DockStyle)bar.DockStyle).Controls.Add(strip);
            }
        }

        internal T CreateItem<T>(BarItem item) where T : ToolStripItem, new()
        {
            // Enabled is never copied to the tool strip item, so a disabled item still clicks in
            // this stub, unlike DevExpress, where a disabled item cannot be clicked.
            T button = new T { Text = item.Caption, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            if (Images != null && item.ImageIndex >= 0) button.Image = Images.Images[item.ImageIndex];
            button.Click += (sender, e) => item.PerformClick();
            return button;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ShowPopup(Point point)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                // This stub builds the menu once, with no BeginGroup separators, so later link
                // changes never appear; DevExpress draws a separator before a BeginGroup link.
                foreach (LinkPersistInfo link in LinksPersistInfo)
                    menu.Items.Add(Manager.CreateItem<ToolStripMenuItem>(link.Item));
            }
            menu.Show(point);
        }
    }
}
