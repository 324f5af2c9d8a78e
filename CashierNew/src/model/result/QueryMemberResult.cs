/*
 * Holds a paged member search result, with index, page count, total count and two MemberData
 * lists, all plain fields with no checks between them.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    /// <summary>
    /// 会员搜索结果
    /// </summary>
    public class QueryMemberResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<MemberData> memberList;
        private List<MemberData> moreMemberList;

        public int Index { get => index; set => index = value; }

        public int PageCount { get => pageCount; set => pageCount = value; }

        public int TotalCount { get => totalCount; set => totalCount = value; }

        public List<MemberData> MemberList { get => memberList; set => memberList = value; }

        /// <summary>
        /// Starts null like MemberList; the two lists are filled independently.
        /// </summary>
        public List<MemberData> MoreMemberList { get => moreMemberList; set => moreMemberList = value; }
    }
}
