/*
 * A fixed PlainDialog message pointing to the manual that comes with the converter for help.
 */
namespace MsAccessToMySQL
{
    public partial class Contact_us : PlainDialog
    {
        public Contact_us() : base("Contact_us", "Help and Support", "For help with the converter, press Help to open the manual that comes with it.")
        {
        }
    }
}
