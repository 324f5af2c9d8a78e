/*
 * Holds one page of member point results: a page index, a page count, a total count and two lists
 * of MemberPointData. Every property only reads or writes its field, and nothing checks the counts
 * against the list sizes.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    class QueryMemberPointResult
    {

        private int index;
        private int pageCount;
        private int totalCount;
        private List<MemberPointData> pointList;
        /// <summary>
        /// A second list kept apart from PointList; both start null, so readers must handle an
        /// unset list.
        /// </summary>
        private List<MemberPointData> morePointList;

        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }

        public int PageCount
        {
            get
            {
                return pageCount;
            }

            set
            {
                pageCount = value;
            }
        }

        /// <summary>
        /// TotalCount is not derived from either list, so it can differ from their combined length.
        /// </summary>
        public int TotalCount
        {
            get
            {
                return totalCount;
            }

            set
            {
                totalCount = value;
            }
        }

        public List<MemberPointData> PointList
        {
            get
            {
                return pointList;
            }

            set
            {
                pointList = value;
            }
        }

        public List<MemberPointData> MorePointList
        {
            get
            {
                return morePointList;
            }

            set
            {
                morePointList = value;
            }
        }
    }
}
