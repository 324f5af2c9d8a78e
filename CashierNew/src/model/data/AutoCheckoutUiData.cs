/*
 * Groups one MxCombobox and four EditText widgets into a single holder, so a caller can pass a key
 * type, key, count and X/Y entry around as one unit.
 */
using CashierNew.application.view.widget;

namespace CashierNew.application.model.data {
    /// <summary>
    /// No constructor is defined, so every widget field is null until its setter runs; the getters
    /// return the stored widget instances themselves, not copies.
    /// </summary>
    class AutoCheckoutUiData {
        private MxCombobox cbKeyType;
        private EditText etKey;
        private EditText etCount;
        private EditText etX;
        private EditText etY;

        public MxCombobox CbKeyType {
            get { return cbKeyType; }
            set { cbKeyType = value; }
        }

        public EditText EtCount {
            get { return etCount; }
            set { etCount = value; }
        }

        public EditText EtKey {
            get { return etKey; }
            set { etKey = value; }
        }

        public EditText EtX {
            get { return etX; }
            set { etX = value; }
        }

        public EditText EtY {
            get { return etY; }
            set { etY = value; }
        }
    }
}
