/*
 * Declares an empty class with no fields or methods.
 */
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Midas
{
    public class PaymentDetails
    {
    }
}
