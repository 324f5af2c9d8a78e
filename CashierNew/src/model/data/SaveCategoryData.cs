
/*
 * Holds one storage category as a plain record whose private fields are read and written through
 * pass-through properties with no checks; numbers start at 0 and the name at null.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 储酒分类
    /// </summary>
    public class SaveCategoryData
    {
        /// <summary>
        /// 储酒分类ID
        /// </summary>
        private int id = 0;

        /// <summary>
        /// 门店ID
        /// </summary>
        private int shopId = 0;

        /// <summary>
        /// 商户ID
        /// </summary>
        private int merchantId = 0;

        /// <summary>
        /// 分类名称
        /// </summary>
        private string categoryName;

        /// <summary>
        /// 排序
        /// </summary>
        private int sort = 0;

        /// <summary>
        /// 是否删除：0未删除，1已删除
        /// </summary>
        private int isDelete = 0;

        /// <summary>
        /// Ids here are int, so they top out at 2,147,483,647, unlike the long ids used by the
        /// booking classes.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        public int MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        public int Sort
        {
            get { return sort; }
            set { sort = value; }
        }
        /// <summary>
        /// Soft-delete flag stored as an int. Nothing here filters out rows with 1, so callers must
        /// check it before showing a category.
        /// </summary>
        public int IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        /// <summary>
        /// 储酒分类
        /// </summary>
        public SaveCategoryData()
        {
        }
    }
}
