/*
 * A mutable holder for one form entry. It keeps a required flag, a name, a type code, a maximum
 * length, a list of options, a selected option value and the entered value. Each property reads
 * and writes its private field directly, with no validation, defaults or conversion, so every
 * value is whatever was last assigned.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    public class FormData
    {
        /// <summary>
        /// 是否必填
        /// </summary>
        private bool isMust;

        /// <summary>
        /// 表单名称
        /// </summary>
        private string formName;

        /// <summary>
        /// 选项选中的value
        /// </summary>
        private string selectDefault;

        /// <summary>
        /// 表单选项类型 0:text文本输入，1：select多选，2：textarea文本区域
        /// </summary>
        private int formType;

        /// <summary>
        /// 最大长度
        /// </summary>
        private int maxLength;

        /// <summary>
        /// 下拉选项的值
        /// </summary>
        private List<string> formValue;

        /// <summary>
        /// 表单值
        /// </summary>
        private object value;

        public bool IsMust { get => isMust; set => isMust = value; }
        public string FormName { get => formName; set => formName = value; }
        public int FormType { get => formType; set => formType = value; }
        public int MaxLength { get => maxLength; set => maxLength = value; }
        /// <summary>
        /// FormValue has no initializer, so it is null rather than empty until assigned; callers
        /// that iterate the options must check for null first.
        /// </summary>
        public List<string> FormValue { get => formValue; set => formValue = value; }
        public string SelectDefault { get => selectDefault; set => selectDefault = value; }
        /// <summary>
        /// Value is typed object, so its runtime type is whatever was stored; readers must test or
        /// cast it before use.
        /// </summary>
        public object Value { get => value; set => this.value = value; }
    }
}
