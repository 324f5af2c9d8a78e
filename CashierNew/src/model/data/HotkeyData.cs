/*
 * Describes one hotkey: a Windows Forms key code with its display text, a HotkeyType, a click
 * count and a numeric id.
 */
using System;

namespace CashierNew.application.model.data {
    class HotkeyData {

        /// <summary>
        /// The id is 10000 plus the given index; for example, index 3 gives 10003. No range check
        /// is made on i.
        /// </summary>
        public HotkeyData(int i) {
            id = 10000 + i;
        }

        /// <summary>
        /// Leaves id at 0, outside the 10000-based range, until resetId or the Id setter assigns
        /// it.
        /// </summary>
        public HotkeyData() {


        }

        /// <summary>
        /// Uses the same 10000 offset as the indexed constructor, so a reset with index 3 also
        /// gives 10003.
        /// </summary>
        public void resetId(int i) {
            id = 10000 + i;
        }

        private int id;//热键功能
        private System.Windows.Forms.Keys keyCode;//热键功能
        private String keyText;//热键功能
        private HotkeyType keyType;
        private int clickCount;

        public int Id {
            get { return id; }
            set { id = value; }
        }

        public System.Windows.Forms.Keys KeyCode {
            get { return keyCode; }
            set { keyCode = value; }
        }

        public string KeyText {
            get { return keyText; }
            set { keyText = value; }
        }

        public HotkeyType KeyType {
            get { return keyType; }
            set { keyType = value; }
        }

        public int ClickCount {
            get { return clickCount; }
            set { clickCount = value; }
        }
    }
}
