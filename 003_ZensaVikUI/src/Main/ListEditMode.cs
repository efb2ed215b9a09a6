/*
 * Declares four list modes, List, SingleSelect, MultiSelect and Report, valued 0 to 3 in declared
 * order.
 */
using System.Collections.Generic;

namespace ZensaVik.UI.Main
{
    public enum ListEditMode
    {
        List,

        SingleSelect,

        MultiSelect,

        Report
    }
}
