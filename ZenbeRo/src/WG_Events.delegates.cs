/*
 * Declares the handler type for UserInteraction, which WG_GraphPanel forwards to its inner graph
 * pane.
 */
using System.Windows.Forms;

namespace ZenbeRo
{
    public delegate void UserInteractionEventHandler(object sender, WG_EventArgsUserInteraction e);
}
