/*
 * Holds one cash desk entry: a long id, a name and a selection flag.
 */
using System;

namespace CashierNew.application.model.data {
    class CashDesk {
        private long codeId;
        private string codeName;
        private Boolean isSelected;
        public long CodeId {
            get { return codeId; }
            set { codeId = value; }
        }
        public string CodeName {
            get { return codeName; }
            set { codeName = value; }
        }
        public bool IsSelected {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>
        /// Returns the name, so list controls that show items through ToString display CodeName; a
        /// null name yields null.
        /// </summary>
        public override string ToString()
        {
            return CodeName;
        }
    }
}
