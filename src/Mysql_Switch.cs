/*
 * A fixed PlainDialog message saying that servers older than MySQL 5.0 need the Classic Mode.
 */
namespace MsAccessToMySQL
{
    public partial class Mysql_Switch : PlainDialog
    {
        public Mysql_Switch() : base("Mysql_Switch", "MySQL Server", "MySQL servers older than version 5.0 need the Classic Mode of the converter.")
        {
        }
    }
}
