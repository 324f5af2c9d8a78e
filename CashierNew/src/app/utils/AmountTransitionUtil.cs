using System;

namespace CashierNew.application.app.utils {
	public class AmountTransitionUtil {
		public static string MoneyToUpper(string LowerMoney) {
			string digitText = null;
			string result;
			int position;
			LowerMoney = Math.Round(double.Parse(LowerMoney),2).ToString();
			if (LowerMoney.IndexOf(".") > 0) {
				if (LowerMoney.IndexOf(".") == LowerMoney.Length - 2) {
					LowerMoney += "0";
				}
			} else {
				LowerMoney += ".00";
			}
			position = 1;
			result = "";
			bool isUnitsDigitShown = false;
			// The iterator still runs after each continue, so digitText is prepended every pass. digitText
			// must be "" whenever nothing should be added. Digits are read right to left: position 1–2
			// are the decimals, 3 is the point and 4 is the units.
			for (; position <= LowerMoney.Length; result = digitText + result, position++) {
				switch (LowerMoney.Substring(LowerMoney.Length - position,1)) {
				case ".":
					if (result.Length > 0) {
						digitText = ".";
					} else {
						digitText = "";
					}
					break;
				case "0":
					// A tens zero is kept only right after a nonzero units digit, and likewise at
					// position 9 and 13. A tenths zero is kept only when the hundredths digit was
					// printed. So "105.00" gives "1百0十5".
					if (isUnitsDigitShown && (position == 5 || position == 9 || position == 13) || (result.Length > 0 && position == 2)) {
						digitText = "0";
					} else {
						digitText = "";
					}
					isUnitsDigitShown = false;
					break;
				case "1":
					digitText = "1";
					break;
				case "2":
					digitText = "2";
					break;
				case "3":
					digitText = "3";
					break;
				case "4":
					digitText = "4";
					break;
				case "5":
					digitText = "5";
					break;
				case "6":
					digitText = "6";
					break;
				case "7":
					digitText = "7";
					break;
				case "8":
					digitText = "8";
					break;
				case "9":
					digitText = "9";
					break;
				}
				switch (position) {
				// Positions 8 and 12 skip the empty check, so 万 and 亿 are appended even when that
				// digit is zero.
				case 8:
				case 12:
					break;
				default:
					if (string.IsNullOrEmpty(digitText) || digitText.Equals("零")) {
						continue;
					}
					break;
				}
				switch (position) {
				case 1:
				case 2:
				case 3:
					break;
				case 4:
					isUnitsDigitShown = !string.IsNullOrEmpty(digitText);
					break;
				case 5:
					digitText += "十";
					break;
				case 6:
					digitText += "百";
					break;
				case 7:
					digitText += "千";
					break;
				case 8:
					digitText += "万";
					break;
				case 9:
					digitText += "十";
					break;
				case 10:
					digitText += "百";
					break;
				case 11:
					digitText += "千";
					break;
				case 12:
					digitText += "亿";
					break;
				case 13:
					digitText += "十";
					break;
				case 14:
					digitText += "百";
					break;
				case 15:
					digitText += "千";
					break;
				case 16:
					digitText += "万";
					break;
				default:
					digitText = digitText ?? "";
					break;
				}
			}
			// When the integer part collapses to nothing, a leading zero is restored. For example,
			// "0.50" gives "0.5".
			if (result.Length > 0 && result.Substring(0,1) == ".") {
				result = "0" + result;
			}
			return result;
		}
	}
}
