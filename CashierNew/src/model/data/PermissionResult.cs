/*
 * Wraps a list of PermissionState entries; the getter returns the stored list itself, which is
 * null until assigned.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    class PermissionResult
    {
        private List<PermissionState> permissionList;

        public List<PermissionState> PermissionList
        {
            get
            {
                return permissionList;
            }

            set
            {
                permissionList = value;
            }
        }
    }
}
