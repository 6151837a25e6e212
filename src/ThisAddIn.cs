/*
 * Gives add-in code typed access to the sheet that is active in Excel.
 */
using Microsoft.Office.Interop.Excel;

namespace BralaVan
{
    public partial class ThisAddIn
    {
        public Worksheet GetActiveWorksheet()
        {
            return (Worksheet)Application.ActiveSheet;
        }
    }
}
