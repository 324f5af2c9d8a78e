using System;

namespace CashierNew.application.app.utils {
	public class AmountTransitionUtil {
		public static string MoneyToUpper(string LowerMoney) {
			string text = null;
			string text2 = null;
			string text3 = null;
			int num = 0;
			LowerMoney = Math.Round(double.Parse(LowerMoney),2).ToString();
			if (LowerMoney.IndexOf(".") > 0) {
				if (LowerMoney.IndexOf(".") == LowerMoney.Length - 2) {
					LowerMoney += "0";
				}
			} else {
				LowerMoney += ".00";
			}
			text = LowerMoney;
			num = 1;
			text3 = "";
			bool flag = false;
			// The iterator still runs after each continue, so text2 is prepended every pass. text2
			// must be "" whenever nothing should be added. Digits are read right to left: num 1–2
			// are the decimals, 3 is the point and 4 is the units.
			for (; num <= text.Length; text3 = text2 + text3, num++) {
				switch (text.Substring(text.Length - num,1)) {
				case ".":
					if (text3.Length > 0) {
						text2 = ".";
					} else {
						text2 = "";
					}
					break;
				case "0":
					// A tens zero is kept only right after a nonzero units digit, and likewise at
					// num 9 and 13. A tenths zero is kept only when the hundredths digit was
					// printed. So "105.00" gives "1百0十5".
					if (flag && (num == 5 || num == 9 || num == 13) || (text3.Length > 0 && num == 2)) {
						text2 = "0";
					} else {
						text2 = "";
					}
					flag = false;
					break;
				case "1":
					text2 = "1";
					break;
				case "2":
					text2 = "2";
					break;
				case "3":
					text2 = "3";
					break;
				case "4":
					text2 = "4";
					break;
				case "5":
					text2 = "5";
					break;
				case "6":
					text2 = "6";
					break;
				case "7":
					text2 = "7";
					break;
				case "8":
					text2 = "8";
					break;
				case "9":
					text2 = "9";
					break;
				}
				switch (num) {
				// Positions 8 and 12 skip the empty check, so 万 and 亿 are appended even when that
				// digit is zero.
				case 8:
				case 12:
					break;
				default:
					if (string.IsNullOrEmpty(text2) || text2.Equals("零")) {
						continue;
					}
					break;
				}
				switch (num) {
				case 1:
				case 2:
				case 3:
					break;
				case 4:
					flag = !string.IsNullOrEmpty(text2);
					break;
				case 5:
					text2 += "十";
					break;
				case 6:
					text2 += "百";
					break;
				case 7:
					text2 += "千";
					break;
				case 8:
					text2 += "万";
					break;
				case 9:
					text2 += "十";
					break;
				case 10:
					text2 += "百";
					break;
				case 11:
					text2 += "千";
					break;
				case 12:
					text2 += "亿";
					break;
				case 13:
					text2 += "十";
					break;
				case 14:
					text2 += "百";
					break;
				case 15:
					text2 += "千";
					break;
				case 16:
					text2 += "万";
					break;
				default:
					text2 = text2 ?? "";
					break;
				}
			}
			// When the integer part collapses to nothing, a leading zero is restored. For example,
			// "0.50" gives "0.5".
			if (text3.Length > 0 && text3.Substring(0,1) == ".") {
				text3 = "0" + text3;
			}
			return text3;
		}
	}
}
