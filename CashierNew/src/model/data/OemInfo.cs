namespace CashierNew.application.model.data
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in this assembly can see it,
    /// unlike the public classes beside it such as PayData.
    /// </summary>
    class OemInfo
    {
        /// <summary>
        /// All fields start as null and nothing here fills in defaults, so code that displays them
        /// has to handle null or empty values.
        /// </summary>
        private string oemName;
        private string company;
        private string address;
        private string slogan;
        /// <summary>
        /// LogoUrl and SiteUrl are plain strings, and nothing checks that a value is a valid URI
        /// when it is assigned.
        /// </summary>
        private string logoUrl;
        private string siteUrl;
        private string domain;
        private string ipc;
        private string copyright;
        private string telephone;
        private string contact;


        /// <summary>
        /// The properties are listed alphabetically rather than in field order; the order has no
        /// effect on behavior.
        /// </summary>
        public string Address
        {
            get
            {
                return address;
            }

            set
            {
                address = value;
            }
        }

        public string Company
        {
            get
            {
                return company;
            }

            set
            {
                company = value;
            }
        }

        public string Contact
        {
            get
            {
                return contact;
            }

            set
            {
                contact = value;
            }
        }

        public string Copyright
        {
            get
            {
                return copyright;
            }

            set
            {
                copyright = value;
            }
        }

        public string Domain
        {
            get
            {
                return domain;
            }

            set
            {
                domain = value;
            }
        }

        public string Ipc
        {
            get
            {
                return ipc;
            }

            set
            {
                ipc = value;
            }
        }

        public string LogoUrl
        {
            get
            {
                return logoUrl;
            }

            set
            {
                logoUrl = value;
            }
        }

        public string OemName
        {
            get
            {
                return oemName;
            }

            set
            {
                oemName = value;
            }
        }

        public string SiteUrl
        {
            get
            {
                return siteUrl;
            }

            set
            {
                siteUrl = value;
            }
        }

        public string Slogan
        {
            get
            {
                return slogan;
            }

            set
            {
                slogan = value;
            }
        }

        public string Telephone
        {
            get
            {
                return telephone;
            }

            set
            {
                telephone = value;
            }
        }
    }
}
