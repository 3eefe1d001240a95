/*
 * Numbers device models with explicit integer codes. A member with no initializer takes the value
 * of the member before it plus one, so MT90CH is 2, T1 is 3 and T1A is 48.
 */
using System.Resources;

namespace GPSLog
{
	public enum BelvaTor
	{
		MT90EN = 1,
		MT90CH,
		T1,
		T311 = 28,
		P10 = 36,
		T322 = 29,
		T322A = 38,
		T322X = 45,
		MT90A_CH = 46,
		/// <summary>
		/// This member shares 46 with MT90A_CH, and MT90S_EN shares 50 with MT90S_CH, so turning
		/// those values back into names cannot tell the pairs apart.
		/// </summary>
		MT90A_EN = 46,
		MT90S_CH = 50,
		MT90S_EN = 50,
		MVT600A = 47,
		T1A,
		T1B = 53,
		T622,
		MT90G,
		T355G = 57,
		T355V2 = 65,
		MVT340A = 49,
		TC68CN = 25,
		TC68SEN = 30,
		TC68SCN = 31,
		MVT800Zalrotro = 32,
		MVT800Jalneria,
		T3 = 35,
		T333 = 39,
		T355,
		T3B,
		MVT380A,
		T3S = 43,
		P66,
		TC68EN = 26,
		MVT100 = 11,
		MVT600 = 10,
		T1RFID = 259,
		MVT600A1 = 266,
		MVT600A2 = 522,
		T1YUENAN = 515,
		ZD_VT1 = 59,
		P99G = 56,
		T32 = 60,
		TC68SG = 61,
		T366G,
		T622G,
		P11 = 64,
		T330G = 66,
		T366,
		T388G = 69
	}
}
