/*
 * Carries one permission entry: a title, a key, a type, a tips text and an int flag. Each property
 * reads and writes its field directly, with no validation.
 */
using System;

namespace CashierNew.application.model.data
{
    class PermissionState
    {
        /// <summary>
        /// 权限名称
        /// </summary>
        private string title;

        /// <summary>
        /// 权限key
        /// </summary>
        private string key;

        /// <summary>
        /// 权限类型
        /// </summary>
        private string type;

        /// <summary>
        /// 开通方式
        /// </summary>
        private string tips;

        /// <summary>
        /// 有相应权限,0-无权限, 1-有权限
        /// </summary>
        private int hasPermission;

        public string Title { get => title; set => title = value; }
        public string Key { get => key; set => key = value; }
        public string Type { get => type; set => type = value; }
        public string Tips { get => tips; set => tips = value; }
        /// <summary>
        /// HasPermission is an int rather than a bool, so values other than 0 and 1 are stored
        /// unchanged, and callers decide how to treat them.
        /// </summary>
        public int HasPermission { get => hasPermission; set => hasPermission = value; }
    }
}
