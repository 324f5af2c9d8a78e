/*
 * Holds one filter option as a key, a value string and a selected flag; no logic ties the three
 * together.
 */
using System;

namespace CashierNew.application.model.data
{
    class FilterInfo {
        private String key;
        public String Key
        {
            get { return key; }
            set { key = value; }
        }

        private Boolean selected;

        public Boolean Selected
        {
            get { return selected; }
            set { selected = value; }
        }


        private String value;
        public String Value
        {
            get { return value; }
            // this.value is needed because the setter's parameter is also called value.
            set { this.value = value; }
        }  
    }
}
