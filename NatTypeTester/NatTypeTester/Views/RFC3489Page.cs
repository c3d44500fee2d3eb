/*
 * An empty WinUI page: it inherits everything from Page and adds no members.
 */
using Microsoft.UI.Xaml.Controls;

namespace NatTypeTester.Views {
    public class RFC3489Page : Page {
    }
}
