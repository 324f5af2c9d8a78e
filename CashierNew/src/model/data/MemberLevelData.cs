/*
 * Holds one member level: id, name, sort order, default flag, upgrade amount and gift amount.
 */
namespace CashierNew.application.model.data {
    //会员级别属性
    class MemberLevelData {
        private long levelId;
        private string levelName;
        private int levelSort;
        /// <summary>
        /// IsDefault is an int, not a bool; this class gives its values no meaning.
        /// </summary>
        private int isDefault;
        private decimal upgradeAmount;
        private decimal giftAmount;

        public decimal GiftAmount {
            get { return giftAmount; }
            set { giftAmount = value; }
        }

        public int IsDefault {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public long LevelId {
            get { return levelId; }
            set { levelId = value; }
        }
       

        public string LevelName {
            get { return levelName; }
            set { levelName = value; }
        }
       

        public int LevelSort {
            get { return levelSort; }
            set { levelSort = value; }
        }


        public decimal UpgradeAmount {
            get { return upgradeAmount; }
            set { upgradeAmount = value; }
        }

        /// <summary>
        /// Returns LevelName, so a list of levels shows their names; a null name yields null.
        /// </summary>
        public override string ToString()
        {
            return LevelName;
        }

    }
}
