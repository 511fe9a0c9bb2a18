/*
 * Declares an internal class named ds that has no members.
 */
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    internal class ds
    {
    }
}
