/*
 * Pairs the list of collection-code desks with the one currently chosen; both stay null until
 * assigned.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
	class CashDeskResult
	{
		private List<CashDesk> codeList;
		private CashDesk currentCodeInfo;

		public List<CashDesk> CodeList { get => codeList; set => codeList = value; }
		public CashDesk CurrentCodeInfo { get => currentCodeInfo; set => currentCodeInfo = value; }
	}
}
