/*
 * Lists four document edit modes, New, Edit, Browse and Change, valued 0 to 3 in declared order.
 */
namespace ZensaVik.UI.Main
{
    public enum DocEditMode
    {
        New,

        Edit,

        Browse,

        Change
    }

    

}
