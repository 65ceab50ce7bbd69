/*
 * A fixed PlainDialog message saying that no orders are taken, and stating the demo's limits.
 */
namespace MsAccessToMySQL
{
    public partial class BuyNow : PlainDialog
    {
        public BuyNow() : base("BuyNow", "Order Online", "Orders are not taken in this program. The demo keeps its limits: the first 10 rows of each table, and half of the table definitions when only definitions are converted.")
        {
        }
    }
}
