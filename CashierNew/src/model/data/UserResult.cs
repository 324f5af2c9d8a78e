/*
 * Wraps a list of UserInfo objects; the list is null until assigned, and the property returns the
 * same reference it was given.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    class UserResult
    {
        private List<UserInfo> userList;

        public List<UserInfo> UserList
        {
            get
            {
                return userList;
            }

            set
            {
                userList = value;
            }
        }
    }
}
