/*
 * Wraps one int action, given at construction and changeable later through the Action setter.
 */
using System;

namespace CashierNew.application.model.net
{
    class HeaderData
    {
        private int action;

        public HeaderData(int action)
        {
            this.action = action;
        }

        public int Action { get => action; set => action = value; }
    }
}
