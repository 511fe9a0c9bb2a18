using System.Data;

namespace ZalveRix.GUI.Books
{
    /// <summary>Picks a book of the operation MOVMNT; BOOKNO stays 0 when none is picked.</summary>
    public class frmlstBook : frmSearchParent
    {
        public int MOVMNT, BOOKNO;

        public frmlstBook()
        {
            Text = "الدفاتر";
            Load += (s, e) => FSearch();
        }

        protected override void FSearch()
        {
            DataTable dt = new DAL.Books().listBook(new Entity.Book.Book { Operation_ID = MOVMNT });
            dt.DefaultView.RowFilter = "book_name LIKE '%" + txtKeyword.Text.Trim().Replace("'", "''") + "%'";
            dgResults.DataSource = dt.DefaultView;
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow == null) return;
            BOOKNO = int.Parse(dgResults.CurrentRow.Cells["id"].Value.ToString());
            Close();
        }
    }
}
