using System.Collections.Generic;

namespace ZensaVik.UI.Main
{
    /// <summary>编辑状态枚举类型</summary>
    public enum DocEditMode
    {
        /// <summary>新增状态</summary>
        New = 0,

        /// <summary>编辑状态</summary>
        Edit = 1,

        /// <summary>浏览状态</summary>
        Browse = 2,

        /// <summary>转新增状态</summary>
        Change = 3,


    }
    /// <summary>
    /// 窗体打开方式
    /// </summary>
    public enum ListEditMode
    {
        /// <summary>
        /// 列表打开
        /// </summary>
        List = 0,

        /// <summary>
        /// 单选打开
        /// </summary>
        SingleSelect = 1,

        /// <summary>
        ///多选打开
        /// </summary>
        MultiSelect = 2,

        /// <summary>
        /// 报表打开
        /// </summary>
        Report = 3

    }

}
