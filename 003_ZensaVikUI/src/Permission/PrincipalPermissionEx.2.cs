/*
 * Decides whether the current user may perform an operation in a module by looking it up in the
 * role permission rows held in Context.PermissionDS. Demand throws NoPermissionException when the
 * check fails. The operation text may join several operations with " and " (all must pass) or " or
 * " (any one passes); text with neither is checked as a single operation. Users named admin or
 * designer, and contexts whose UserID renders as an empty string, pass without a lookup. ToXml and
 * FromXml carry the module and operation as attributes.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Permission
{
    [Serializable]
    public class PrincipalPermissionEx : IPermission, ISecurityEncodable
    {
        private string module;
        private string operation;

        public PrincipalPermissionEx(string module, string operation)
        {
            this.module = module;
            this.operation = operation;
        }

        /// <summary>
        /// Allowed when at least one RolePermission row has this module, the given operation and
        /// Allow set to true; duplicate matching rows count the same as one.
        /// </summary>
        private bool Authentication(string op)
        {
            bool allow = false;
            PermissionDataSet permissionDS = Context.PermissionDS;
            string expression = @"Module = '{0}' AND Operation = '{1}' AND Allow = true";
            expression = string.Format(expression, module, op);
            DataRow[] results = permissionDS.RolePermission.Select(expression);
            if (results.Length > 0)
            {
                allow = true;
            }

            return allow;
        }

        public bool Authentication()
        {
            bool allow = false;
            string[] opList = null;
            // The admin and designer numbers are compared case-insensitively.
            if (string.Concat(Context.UserID) != "" && Context.UserNumber.ToLower() != "admin" && Context.UserNumber.ToLower() != "designer")
            {
                // The " and " split is tried first, so "a and b or c" becomes "a" and "b or c".
                // The parts are lowercased, while the single-operation branch passes the operation
                // exactly as written.
                if (operation.ToLower().Contains(" and "))
                {
                    opList = operation.ToLower().Split(new string[] { " and " }, StringSplitOptions.RemoveEmptyEntries);
                    // Starts as allowed, and the first part that is denied makes it false and
                    // stops the loop.
                    if (opList.Length > 0)
                    {
                        allow = true;
                        foreach (string op in opList)
                        {
                            if (!Authentication(op))
                            {
                                allow = false;
                                break;
                            }
                        }
                    }
                }
                else
                    if (operation.ToLower().Contains(" or "))
                {
                    // Any one allowed part is enough; if every part is denied, allow stays false.
                    opList = operation.ToLower().Split(new string[] { " or " }, StringSplitOptions.RemoveEmptyEntries);
                    allow = false;
                    foreach (string op in opList)
                    {
                        if (Authentication(op))
                        {
                            allow = true;
                            break;
                        }
                    }
                }
                else
                {
                    return Authentication(operation);
                }
            }
            else
            {
                allow = true;
            }

            return allow;
        }

        public IPermission Copy()
        {
            return new PrincipalPermissionEx(module, operation);
        }

        public void Demand()
        {
            if (!Authentication())
            {
                throw new NoPermissionException("您没有权限执行此操作！");
            }
        }

        /// <summary>
        /// Intersect and IsSubsetOf both throw, so code that combines or compares these permissions
        /// through IPermission fails here.
        /// </summary>
        public IPermission Intersect(IPermission target)
        {
            throw new NotSupportedException();
        }

        public bool IsSubsetOf(IPermission target)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The target is ignored; the union is just a copy of this permission.
        /// </summary>
        public IPermission Union(IPermission target)
        {
            return this.Copy();
        }

        #region ISecurityEncodable Members

        /// <summary>
        /// FromXml reverses ToXml. The class attribute must equal this type's assembly-qualified
        /// name and the version must be "1.0", otherwise ArgumentException is thrown before any
        /// field changes.
        /// </summary>
        public void FromXml(SecurityElement e)
        {
            string className = e.Attribute("class");
            if (className != typeof(PrincipalPermissionEx).AssemblyQualifiedName)
            {
                throw new ArgumentException("Wrong SecurityElement");
            }
            string version = e.Attribute("version");
            if (version != "1.0")
            {
                throw new ArgumentException("Version " + version + " does not match current version of the permission");
            }
            module = e.Attribute("Module");
            operation = e.Attribute("Operation");
        }

        public SecurityElement ToXml()
        {
            SecurityElement element = new SecurityElement("IPermission");
            string className = typeof(PrincipalPermissionEx).AssemblyQualifiedName;
            element.AddAttribute("class", className);
            element.AddAttribute("version", "1.0");
            element.AddAttribute("Module", module);
            element.AddAttribute("Operation", operation);

            return element;
        }

        #endregion
    }
}
