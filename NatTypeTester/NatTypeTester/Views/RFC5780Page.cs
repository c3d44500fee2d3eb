/*
 * A WinUI Page subclass with an empty body, so it behaves exactly as Page does.
 */
using Microsoft.UI.Xaml.Controls;

namespace NatTypeTester.Views {
    public class RFC5780Page : Page {
    }
}
