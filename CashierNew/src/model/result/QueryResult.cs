/*
 * Holds a generic page of query results: a list of T items with index, page count and total count.
 * The list stays null until a caller sets it.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class QueryResult<T>
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<T> list;

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<T> List { get => list; set => list = value; }
    }
}
