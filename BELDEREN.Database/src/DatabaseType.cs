/*
 * Declares six database kind values, numbered 0 through 5 in order.
 */
namespace BELDEREN.Database
{
    public enum DatabaseType
    {
        ODBC,
        OLEDB,
        SQLSERVER,
        MYSQL,
        SQLITE,
        ORACLE
    }
}
