// Stand-in for the VSTO runtime that loads an Excel add-in (Microsoft.Office.Tools): the factory that the add-in's
// ribbons are made with, and the add-in's base class, which creates every ribbon class of the add-in's assembly as
// the VSTO runtime does when Excel asks for the add-in's ribbons.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools
{
    public class AddInBase
    {
        private readonly Excel.ApplicationFactory factory;

        protected AddInBase(Excel.ApplicationFactory factory)
        {
            this.factory = factory;
        }

        public IList<RibbonBase> CreateRibbons()
        {
            foreach (Type tipo in GetType().Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase)) && !t.IsAbstract))
            {
                Activator.CreateInstance(tipo);
            }
            return factory.GetRibbonFactory().ribbons;
        }
    }
}
