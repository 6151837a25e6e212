// Stand-in for the VSTO runtime's ribbon (Microsoft.Office.Tools.Ribbon) and for Office's Microsoft.Office.Core:
// only the members that the add-in calls. The Excel stand-in (stubs/Excel) shows the ribbon, raises its Load and
// the buttons' Click, and draws it again whenever the add-in invalidates it or changes what is visible.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }

    public interface IRibbonUI
    {
        void Invalidate();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonUIEventArgs : EventArgs
    {
        public Microsoft.Office.Core.IRibbonUI RibbonUI { get; internal set; }
    }

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControl Control { get; internal set; }
    }

    // O IRibbonUI do Office: Invalidate pede ao anfitrião que desenhe a faixa de novo.
    public class RibbonUI : Microsoft.Office.Core.IRibbonUI
    {
        public event EventHandler Invalidated;

        public void Invalidate()
        {
            Invalidated?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonFactory
    {
        internal readonly RibbonUI ribbonUI = new RibbonUI();
        internal readonly List<RibbonBase> ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab { RibbonUI = ribbonUI }; }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup { RibbonUI = ribbonUI }; }
        public RibbonButton CreateRibbonButton() { return new RibbonButton { RibbonUI = ribbonUI }; }
    }

    public class RibbonComponent : Component
    {
        private bool visible = true;

        public string Name { get; set; }
        public string Label { get; set; }
        public Microsoft.Office.Core.IRibbonUI RibbonUI { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; RibbonUI.Invalidate(); }
        }

        /// <summary>
        /// These three methods do nothing in this stub. In VSTO, SuspendLayout and ResumeLayout
        /// temporarily suspend and then resume the component's layout logic.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControl : RibbonComponent { }

    public class RibbonButton : RibbonControl
    {
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs { Control = this });
        }
    }

    public class RibbonGroup : RibbonComponent
    {
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonTab : RibbonComponent
    {
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonBase : RibbonComponent
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            RibbonUI = factory.ribbonUI;
            factory.ribbons.Add(this);
        }

        public RibbonFactory Factory { get; private set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string RibbonType { get; set; }
        public event RibbonUIEventHandler Load;

        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs { RibbonUI = RibbonUI });
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.ribbons.OfType<T>().FirstOrDefault();
        }
    }
}
