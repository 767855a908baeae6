/*
 * Internal tree node line kinds, numbered 0 to 2: None, Straight and WithChildren.
 */
namespace Pelridor.Client.ClientApplication.Controls
{
    enum NodeLineType
    {
        None = 0,
        Straight = 1,
        WithChildren = 2
    }
}
