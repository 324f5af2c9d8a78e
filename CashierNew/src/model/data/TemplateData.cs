/*
 * Describes one template record: an id, a device id, a name, three integer settings and a list of
 * long values under Area. Field initialisers give a fresh object its defaults, and the properties
 * only read or replace the fields.
 */
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    public class TemplateData
    {
        private long id  = 0;
        private long deviceId;
        private string name;
        private int type = 0;
        /// <summary>
        /// A new template starts with a print count of 1, while id, type and scaleType start at 0;
        /// nothing here rejects a zero or negative count.
        /// </summary>
        private int printCount = 1;
        private int scaleType = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to Area at once; the setter
        /// can still replace it with null.
        /// </summary>
        private List<long> area = new List<long>();

        public long Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public long DeviceId
        {
            get
            {
                return deviceId;
            }

            set
            {
                deviceId = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        public int PrintCount
        {
            get
            {
                return printCount;
            }

            set
            {
                printCount = value;
            }
        }

        public int ScaleType
        {
            get
            {
                return scaleType;
            }

            set
            {
                scaleType = value;
            }
        }

        public List<long> Area
        {
            get
            {
                return area;
            }

            // Assigning stores the list reference itself, so later changes to the list that was
            // passed in show through this object.
            set
            {
                area = value;
            }
        }
    }
}
