/*
 * Declares CommonUpdate as an empty internal class with no members.
 */
using System.Windows.Forms;

namespace PridaVio
{
   internal class CommonUpdate
    {

    }
}
