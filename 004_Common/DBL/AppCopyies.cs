using System.Collections.Generic;
using System.Linq;

namespace DBL
{
    /// <summary>The copy types (editions): each form level of AppFormsTable is one copy.</summary>
    public class AppCopyies
    {
        public int Copy_ID { get; set; }
        public string Copy_Desc { get; set; }

        public List<AppCopyies> getList()
        {
            return new DAL.AppForm().ListAll().Select(f => f.FL).Distinct().OrderBy(l => l)
                .Select(l => new AppCopyies { Copy_ID = l, Copy_Desc = "نسخة " + l }).ToList();
        }
    }
}
