using System;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;

namespace ZensaVik.UI.Permission
{
	/// <summary>
	/// 提供 Principal 权限安全应用程序所需的接口属性。
	/// </summary>
	/// <remarks>
	/// 不能将此类应用于对象或方法，一定要将此类作为 <see cref="PrincipalPermissionEx"/> 类进行应用，否则应用程序将不能工作。
	/// </remarks>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
	[Serializable]
	public sealed class PrincipalPermissionExAttribute : CodeAccessSecurityAttribute
	{
		// Methods
        /// <summary>
        /// 自定义角色权限属性
        /// </summary>
        /// <param name="action">当前操作</param>
		public PrincipalPermissionExAttribute(SecurityAction action)
			: base(action)
		{
		}

		// Properties
        //模块名称
		private string m_Module;
        /// <summary>
        /// 模块名称
        /// </summary>
		public string Module
		{
			get { return m_Module; }
			set { m_Module = value; }
		}

        //模块操作
		private string m_Operation;
        /// <summary>
        /// 模块操作 eg add
        /// </summary>
		public string Operation
		{
			get { return m_Operation; }
			set { m_Operation = value; }
		}

		// Methods
		/// <summary>
		/// 创建权限接口
		/// </summary>
		/// <returns> 所创建的 <see cref="PrincipalPermissionEx"/></returns>
		public override IPermission CreatePermission()
		{
            PrincipalPermissionEx temp = null;
            // Module and Operation pass through exactly as set on the attribute. Leaving either
            // unset, or setting Operation to "DefaultOperation", makes the demand succeed for any
            // user.
            temp = new PrincipalPermissionEx(m_Module, m_Operation);
			return temp;
		}
	}
}
