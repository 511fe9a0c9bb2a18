/*
 * Declares a class with no fields or methods, so it performs no data access.
 */
using DALHelper;
using System.Data.SqlClient;

namespace DAL.BranchDB
{
    public class BranchTransferLog
    {
    }
}
