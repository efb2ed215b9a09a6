using System;
using System.Security;
using System.Security.Principal;
using System.Threading;
using System.Security.Permissions;

namespace ZensaVik.UI.Permission
{
	/// <summary>
	/// 角色的操作权限体。增加 Module 和 Operation 属性
	/// </summary>
	public sealed class PrincipalPermissionEx : CodePermission
	{
		// Fields
		private PrincipalPermission _permission;
		private string m_Module;
		private string m_Operation;

		// Methods
		public PrincipalPermissionEx(string module, string operation)
		{
			m_Module = module;
			m_Operation = operation;
		}

		public PrincipalPermissionEx(PermissionState state)
		{
			// Only Unrestricted is accepted, so an instance built this way always wraps a
			// PrincipalPermission and carries no module or operation.
			if (state == PermissionState.Unrestricted)
				_permission = new PrincipalPermission(state);
			else
			{
				throw new ArgumentException("Unrestricted must always be true.");
			}
		}

		public PrincipalPermissionEx(string module, string operation, bool isAuthenticated)
		{
		}

		public override IPermission Copy()
		{
			return base.Copy();
		}

		public override IPermission Intersect(IPermission target)
		{
			return base.Intersect(target);
		}

		public override bool IsSubsetOf(IPermission target)
		{
			return base.IsSubsetOf(target);
		}

		/// <summary>
		/// Checks this permission based on the info supplied upon permission construction.
		/// 基于权限体构建时提供的信息对此权限系统进行权限检查。
		/// </summary>
		public override void Demand()
		{
			//If the operation is "DefaultOperation", it means let the operation go.
			if (Operation != "DefaultOperation")
			{
				// Instances from the PermissionState constructor take this branch and ignore
				// Module and Operation.
				if (_permission != null)
					_permission.Demand();
				else
				{
					// Get the operation - or return if none specified for demand //获取指定的操作
					string operation = Operation;
					// A demand with no operation or no module passes without looking at the
					// current user.
					if (operation == null)
						return;

					// Get the module - or return if none specified for demand //获取模块
					string module = Module;
					if (module == null)
						return;

					IPrincipal principal;
					try
					{
						principal = Thread.CurrentPrincipal;
					}
					catch (Exception exception)
					{
						// A failure to read the principal is reported as a SecurityException
						// wrapping the original exception.
						throw new SecurityException("Security_GetPrincipal", exception);
					}
					// A missing principal is refused. Any other principal must be a
					// ZalbeViaPrincipal, or the cast below throws InvalidCastException instead of
					// SecurityException.
					if (principal == null)
					{
						throw new SecurityException("Security_PrincipalRequired");
					}
					//IsInFunction 验证你是否具有此权限
					if (!((ZalbeViaPrincipal)principal).IsInFunction(operation, module))
					{
						throw new SecurityException("Security_PrincipalPermission");
					}
				}
			}
		}

		public override IPermission Union(IPermission target)
		{
			return base.Union(target);
		}

		// Properties
		/// <summary>
		/// 指定一个权限体中的模块属性
		/// </summary>
		public string Module
		{
			get
			{
				return m_Module;
			}
			set
			{
				m_Module = value;
			}
		}

		/// <summary>
		/// 指定一个权限体中的业务操作
		/// </summary>
		public string Operation
		{
			get
			{
				return m_Operation;
			}
			set
			{
				m_Operation = value;
			}
		}
	}
}
