/*
 * Renders a DateTime as Chinese lunisolar date text using the .NET ChineseLunisolarCalendar.
 * GetChineseDateTime reads the year, month and day itself and adjusts for a leap month. It then
 * builds the text from the GetLunisolar* helpers, which take plain numbers, plus GetYear. getDate
 * instead combines GetYear, GetStemBranch, GetAnimalYear, GetMonth and GetDay, each of which reads
 * its own value from the DateTime. All lookup tables and both calendar instances are static fields
 * shared by every call.
 */
using System;
using System.Globalization;
using System.Text;

namespace com.PelraVo.Common
{
	public class TCNDate
	{
		private static readonly ChineseLunisolarCalendar ChineseCalendar = new ChineseLunisolarCalendar();

		private static readonly string[] LunisolarHeavenlyStems = new string[10]
		{
			"庚",
			"辛",
			"壬",
			"癸",
			"甲",
			"乙",
			"丙",
			"丁",
			"戊",
			"己"
		};

		private static readonly string[] LunisolarEarthyBranches = new string[12]
		{
			"申",
			"酉",
			"戌",
			"亥",
			"子",
			"丑",
			"寅",
			"卯",
			"辰",
			"巳",
			"午",
			"未"
		};

		private static readonly string[] LunisolarYearSuffixes = new string[12]
		{
			"正",
			"二",
			"三",
			"四",
			"五",
			"六",
			"七",
			"八",
			"九",
			"十",
			"冬",
			"腊"
		};

		private static readonly string[] ChineseMonths = new string[12]
		{
			"正",
			"二",
			"三",
			"四",
			"五",
			"六",
			"七",
			"八",
			"九",
			"十",
			"冬",
			"腊"
		};

		private static readonly string[] prefixOfTen = new string[4]
		{
			"初",
			"十",
			"廿",
			"三"
		};

		private static readonly string[] prefixOfOne = new string[10]
		{
			"十",
			"一",
			"二",
			"三",
			"四",
			"五",
			"六",
			"七",
			"八",
			"九"
		};

		public const string CelestialStem = "甲乙丙丁戊己庚辛壬癸";

		public const string TerrestrialBranch = "子丑寅卯辰巳午未申酉戌亥";

		public const string animalYear = "鼠牛虎兔龙蛇马羊猴鸡狗猪";

		private static readonly ChineseLunisolarCalendar cc = new ChineseLunisolarCalendar();

		/// <summary>
		/// Index i holds the character written for decimal digit i; GetYear relies on this order.
		/// </summary>
		private static readonly string digitalChineseStr = "〇壹贰叁肆伍陆柒捌玖";

		public static readonly string[] ChineseDayName = new string[30]
		{
			"初一",
			"初二",
			"初三",
			"初四",
			"初五",
			"初六",
			"初七",
			"初八",
			"初九",
			"初十",
			"十一",
			"十二",
			"十三",
			"十四",
			"十五",
			"十六",
			"十七",
			"十八",
			"十九",
			"二十",
			"廿一",
			"廿二",
			"廿三",
			"廿四",
			"廿五",
			"廿六",
			"廿七",
			"廿八",
			"廿九",
			"三十"
		};

		public static readonly string[] ChineseMonthName = new string[12]
		{
			"正月",
			"二月",
			"三月",
			"四月",
			"五月",
			"六月",
			"七月",
			"八月",
			"九月",
			"十月",
			"冬月",
			"腊月"
		};

		public static string GetLunisolarYear(int year)
		{
			if (year > 3)
			{
				// Both tables start at the entry for years ending in 0, so the remainders index
				// them directly: 2024 % 10 = 4 gives 甲 and 2024 % 12 = 8 gives 辰, producing 甲辰年.
				int stemIndex = year % 10;
				int branchIndex = year % 12;
				return LunisolarHeavenlyStems[stemIndex] + LunisolarEarthyBranches[branchIndex] + "年";
			}
			throw new ArgumentOutOfRangeException("年份必须大于3");
		}

		public static string GetLunisolarMonth(int month)
		{
			if (month < 13 && month > 0)
			{
				return ChineseMonths[month - 1];
			}
			throw new ArgumentOutOfRangeException("月份必须介于1和12之间");
		}

		public static string GetLunisolarDay(int day)
		{
			if (day > 0 && day < 32)
			{
				switch (day)
				{
				// Twenty and thirty are written as digit plus 十; the general rule below would give
				// 十十 and 廿十 for them.
				case 20:
				case 30:
					return prefixOfOne[day / 10] + prefixOfTen[1];
				}
				// Using (day - 1) / 10 keeps day 10 in the 初 group, and prefixOfOne[0] is 十. So 10
				// gives 初十, 15 gives 十五 and 21 gives 廿一.
				return prefixOfTen[(day - 1) / 10] + prefixOfOne[day % 10];
			}
			throw new ArgumentOutOfRangeException("日期必须介于1和30之间");
		}

		public static string GetChineseDateTime(DateTime datetime)
		{
			int year = ChineseCalendar.GetYear(datetime);
			int month = ChineseCalendar.GetMonth(datetime);
			int dayOfMonth = ChineseCalendar.GetDayOfMonth(datetime);
			// GetLeapMonth returns 0 when the year has no leap month, otherwise the leap month's
			// position among the year's 13 months. That month and every later one are shifted down
			// by one to fit the 12-name table: with position 3, month 3 becomes 闰二 and month 5
			// becomes 四.
			int leapMonth = ChineseCalendar.GetLeapMonth(year);
			bool isLeapMonth = false;
			if (leapMonth > 0)
			{
				if (leapMonth == month)
				{
					isLeapMonth = true;
					month--;
				}
				else if (month > leapMonth)
				{
					month--;
				}
			}
			return GetYear(datetime) + "年 " + GetLunisolarYear(year) + " (" + (isLeapMonth ? "闰" : string.Empty) + GetLunisolarMonth(month) + "月" + GetLunisolarDay(dayOfMonth);
		}

		public static string GetYear(DateTime time)
		{
			StringBuilder stringBuilder = new StringBuilder();
			int year = cc.GetYear(time);
			do
			{
				int digit = year % 10;
				// Digits are taken from the least significant end and each is inserted at the
				// front, so 2024 yields 贰〇贰肆.
				stringBuilder.Insert(0, digitalChineseStr[digit]);
				year /= 10;
			}
			while (year > 0);
			return stringBuilder.ToString();
		}

		public static string GetMonth(DateTime time)
		{
			int month = cc.GetMonth(time);
			int year = cc.GetYear(time);
			int leapMonth = 0;
			// Finds the first leap month at or before the current month, searching from month 3.
			// If one is found, the month number drops by one, and 闰 is added only when the current
			// month is that leap month. With a leap at 3, month 3 gives 闰二月 and month 5 gives 四月.
			for (int i = 3; i <= month; i++)
			{
				if (cc.IsLeapMonth(year, i))
				{
					leapMonth = i;
					break;
				}
			}
			if (leapMonth > 0)
			{
				month--;
			}
			return ((leapMonth == month + 1) ? "闰" : "") + ChineseMonthName[month - 1];
		}

		public static string GetDay(DateTime time)
		{
			// Day numbers 1 to 30 map to entries 0 to 29.
			return ChineseDayName[cc.GetDayOfMonth(time) - 1];
		}

		public static string GetStemBranch(DateTime time)
		{
			int sexagenaryYear = cc.GetSexagenaryYear(time);
			// GetSexagenaryYear returns 1 to 60 with 1 meaning 甲子, so subtracting one aligns both
			// strings: 41 gives indexes 0 and 4, that is 甲辰.
			int stemIndex = (sexagenaryYear - 1) % 10;
			int branchIndex = (sexagenaryYear - 1) % 12;
			return CelestialStem.Substring(stemIndex, 1) + TerrestrialBranch.Substring(branchIndex, 1);
		}

		public static string GetAnimalYear(DateTime time)
		{
			// For 2024, 2024 - 4 = 2020 and 2020 % 12 = 4, which selects 龙.
			return animalYear.Substring((cc.GetYear(time) - 4) % 12, 1);
		}

		public static string getDate(DateTime time, string format)
		{
			string cnString = "";
			// format only selects a layout and is never applied as a DateTime pattern. Only
			// "yyyy-MM-dd HH-mm-ss" adds the stem-branch and animal year; any other value, null
			// included, takes the short form.
			switch (format)
			{
			case "yyyy-MM-dd HH-mm-ss":
				cnString = $"{GetYear(time)}年{GetStemBranch(time)}({GetAnimalYear(time)})年{GetMonth(time)}{GetDay(time)}";
				break;
			case "yyyy-MM-dd":
			default:
				cnString = $"{GetYear(time)}年{GetMonth(time)}{GetDay(time)}";
				break;
			}
			return cnString;
		}
	}
}
