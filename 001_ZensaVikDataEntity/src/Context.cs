/*
 * Process-wide static store for session state: a runtime flag, the signed-in user, branch and
 * customer identity, permissions, and display and print settings. Every member is a static field
 * behind a plain get/set with no locking, so all callers and threads share one copy. Each value
 * stays at its type default until something assigns it. ApplicationTitle and
 * CustomerCorporationName supply placeholder text instead. Common.GetUserID reads UserID from
 * here.
 */
using System;

namespace ZensaVik.DataEntity
{
    public class Context
    {
        /// <summary>
        /// Starts false and changes only through the setter.
        /// </summary>
        private static Boolean _IsRunTime = false;
        public static Boolean IsRunTime
        {
            get { return _IsRunTime; }
            set { _IsRunTime = value; }
        }
        /// <summary>
        /// Guid.Empty until assigned. Common.GetUserID returns this value, so it gives Guid.Empty
        /// before sign-in data is set.
        /// </summary>
        private static Guid _UserID;
        public static Guid UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        /// <summary>
        /// The user, branch and customer strings are null until set. Callers formatting them should
        /// expect null.
        /// </summary>
        private static String _UserNumber;
        public static String UserNumber
        {
            get { return _UserNumber; }
            set { _UserNumber = value; }
        }
        private static String _UserName;
        public static String UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        /// <summary>
        /// Like UserID, this is Guid.Empty until assigned.
        /// </summary>
        private static Guid _BranchID;
        public static Guid BranchID
        {
            get { return _BranchID; }
            set { _BranchID = value; }
        }
        private static String _BranchNumber;
        public static String BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }
        private static String _BranchName;
        public static String BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        private static String _BranchPhone;
        public static String BranchPhone
        {
            get { return _BranchPhone; }
            set { _BranchPhone = value; }
        }
        /// <summary>
        /// Both branch flags default to false when unset.
        /// </summary>
        private static Boolean _IsHeadBranch;
        public static Boolean IsHeadBranch
        {
            get { return _IsHeadBranch; }
            set { _IsHeadBranch = value; }
        }
        private static Boolean _IsFranchisee;
        public static Boolean IsFranchisee
        {
            get { return _IsFranchisee; }
            set { _IsFranchisee = value; }
        }
        private static Guid _CustomerID;
        public static Guid CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        private static String _CustomerNumber;
        public static String CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }
        private static String _CustomerName;
        public static String CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private static string _ApplicationTitle;
        public static string ApplicationTitle
        {

            get
            {
                // The fallback applies on every read, so assigning null or "" makes the getter
                // return the fixed placeholder again. The stored field still holds the empty
                // value.
                if (string.IsNullOrEmpty(_ApplicationTitle))
                {
                    return "没有命名";
                }
                else
                {
                    return _ApplicationTitle;
                }
            }
            set
            { _ApplicationTitle = value; }

        }
        /// <summary>
        /// Unlike ApplicationTitle, the placeholder here is only the initial value. Assigning null
        /// or "" is returned unchanged.
        /// </summary>
        private static string _CustomerCorporationName = "没命名公司";
        public static string CustomerCorporationName
        {

            get
            {
                return _CustomerCorporationName;
            }
            set
            { _CustomerCorporationName = value; }

        }
        /// <summary>
        /// Null until assigned, so readers must handle a missing permission set.
        /// </summary>
        private static PermissionDataSet _PermissionDS;
        public static PermissionDataSet PermissionDS
        {
            get { return _PermissionDS; }
            set { _PermissionDS = value; }
        }

        private static String _SkinName;
        public static String SkinName
        {
            get { return _SkinName; }
            set { _SkinName = value; }
        }

        private static String _MessageSendType;
        public static String MessageSendType
        {
            get { return _MessageSendType; }
            set { _MessageSendType = value; }
        }

        private static String _Version;
        public static String Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private static String _PrintType;
        public static String PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }

        /// <summary>
        /// Defaults to false. Common.Round does not read this flag and rounds regardless of its
        /// value.
        /// </summary>
        private static Boolean _Rounding;
        public static Boolean Rounding
        {
            get { return _Rounding; }
            set { _Rounding = value; }
        }
    }
}
