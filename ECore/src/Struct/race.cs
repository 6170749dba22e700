/*
 * Holds one race record as strings and fills it by cutting fixed-width fields out of the shared
 * byte buffer ECoreBuffer.byteBuff. SetData takes the offset where the record begins and reads
 * each field at that offset plus a fixed displacement and a fixed byte width. Each field is
 * converted by ECoreEncode.Conv with the caller's encoding. Fields lie end to end, so each
 * displacement equals the previous displacement plus the previous width, and the layout spans 1270
 * bytes from start. GetKeys separately returns the field names Year, JyoCD, Kaiji, Nichiji and
 * RaceNum as this struct's key.
 */
using ECore.Code;
using ECore.Util;

//
// レースCLASS
//
namespace ECore.Struct
{
	/// <summary>
	/// Because RACE is a struct, assignment copies it, and its string fields stay null until
	/// SetData runs. SetData changes only the instance it is called on, so calling it on a copy
	/// leaves the original untouched.
	/// </summary>
	public struct RACE
	{
		public string RecordSpec; //レコード種別
		public string DataKubun;  //データ区分
		public string MakeDate;   //データ作成年月日
		public string Year;       //開催年
		public string MonthDay;   //開催月日
		public string JyoCD;      //競馬場コード
		public string Kaiji;      //開催回[第N回]
		public string Nichiji;    //開催日目[N日目]
		/// <summary>
		/// RaceNum closes the five fields that GetKeys lists, and all five come from the first 27
		/// bytes of the record.
		/// </summary>
		public string RaceNum;    //競走番号
		public string YoubiCD;    //曜日コード
		public string TokuNum;    //特別競走番号
		public string Hondai;     //競走名本題
		public string Fukudai;    //競走名副題
		public string Kakko;      //競走名カッコ内
		public string HondaiEng;  //競走名本題欧字
		public string FukudaiEng; //競走名副題欧字
		public string KakkoEng;   //競走名カッコ内欧字
		public string Ryakusyo10; //競走名略称１０字
		public string Ryakusyo6;  //競走名略称６字
		public string Ryakusyo3;  //競走名略称３字
		public string Kubun;      //競走名区分
		public string Nkai;       //重賞回次[第N回]
		public string GradeCD;    //グレードコード()
		public string GradeCDBefore; //グレードコード(変更前)
		public string SyubetuCD;  //競走種別コード
		public string KigoCD;     //競走記号コード
		public string JyuryoCD;   //重量種別コード
		public string JyokenCD1;  //競走条件コード①
		public string JyokenCD2;  //競走条件コード②
		public string JyokenCD3;  //競走条件コード③
		public string JyokenCD4;  //競走条件コード④
		public string JyokenCD5;  //競走条件コード⑤
		public string JyokenName; //競走条件名称
		public string Kyori;      //距離
		public string KyoriBefore;  //距離(変更前)
		public string TrackCD;    //トラックコード
		public string TrackCDBefore; //トラックコード(変更前)
		public string CourseKubunCD; //コース区分
		public string CourseKubunCDBefore; //コース区分(変更前)
		public string Honsyokin1; //本賞金①
		public string Honsyokin2; //本賞金②
		public string Honsyokin3; //本賞金③
		public string Honsyokin4; //本賞金④
		public string Honsyokin5; //本賞金⑤
		public string Honsyokin6; //本賞金⑥
		public string Honsyokin7; //本賞金⑦
		public string HonsyokinBefore1; //本賞金(変更前)①
		public string HonsyokinBefore2; //本賞金(変更前)②
		public string HonsyokinBefore3; //本賞金(変更前)③
		public string HonsyokinBefore4; //本賞金(変更前)④
		public string HonsyokinBefore5; //本賞金(変更前)⑤
		public string Fukasyokin1;//付加賞金①
		public string Fukasyokin2;//付加賞金②
		public string Fukasyokin3;//付加賞金③
		public string Fukasyokin4;//付加賞金④
		public string Fukasyokin5;//付加賞金⑤
		public string FukasyokinBefore1;//付加賞金(変更前)①
		public string FukasyokinBefore2;//付加賞金(変更前)②
		public string FukasyokinBefore3;//付加賞金(変更前)③
		public string HassoTime;  //発走時刻
		public string HassoTimeBefore; //発走時刻(変更前)
		public string TorokuTosu; //登録頭数
		public string SyussoTosu; //出走頭数
		public string NyusenTosu; //入線頭数
		public string TenkoCD;    //天候コード
		public string SibaBabaCD; //芝馬場状態コード
		public string DirtBabaCD; //ダート馬場状態コード
		public string LapTime1;   //ラップタイム①
		public string LapTime2;   //ラップタイム②
		public string LapTime3;   //ラップタイム③
		public string LapTime4;   //ラップタイム④
		public string LapTime5;   //ラップタイム⑤
		public string LapTime6;   //ラップタイム⑥
		public string LapTime7;   //ラップタイム⑦
		public string LapTime8;   //ラップタイム⑧
		public string LapTime9;   //ラップタイム⑨
		public string LapTime10;  //ラップタイム⑩
		public string LapTime11;  //ラップタイム⑪
		public string LapTime12;  //ラップタイム⑫
		public string LapTime13;  //ラップタイム⑬
		public string LapTime14;  //ラップタイム⑭
		public string LapTime15;  //ラップタイム⑮
		public string LapTime16;  //ラップタイム⑯
		public string LapTime17;  //ラップタイム⑰
		public string LapTime18;  //ラップタイム⑱
		public string LapTime19;  //ラップタイム⑲
		public string LapTime20;  //ラップタイム⑳
		public string LapTime21;  //ラップタイム㉑
		public string LapTime22;  //ラップタイム㉒
		public string LapTime23;  //ラップタイム㉓
		public string LapTime24;  //ラップタイム㉔
		public string LapTime25;  //ラップタイム㉕
		public string SyogaiMileTime; //障害マイル
		public string HaronTimeS3;    //前３ハロンタイム
		public string HaronTimeS4;    //前４ハロンタイム
		public string HaronTimeL3;    //後３ハロンタイム
		public string HaronTimeL4;    //後４ハロンタイム
		public string Corner1;        //コーナー通過順位①
		/// <summary>
		/// Syukaisu1 and Jyuni1 belong to the first corner group; SetData reads them as one byte
		/// and seventy bytes directly after Corner1.
		/// </summary>
		public string Syukaisu1;
		public string Jyuni1;
		/// <summary>
		/// Each corner group spans 72 bytes (1 + 1 + 70), which is why Corner2 starts at 1053 = 981
		/// + 72.
		/// </summary>
		public string Corner2;        //コーナー通過順位②
		public string Syukaisu2;
		public string Jyuni2;
		public string Corner3;        //コーナー通過順位③
		public string Syukaisu3;
		public string Jyuni3;
		public string Corner4;        //コーナー通過順位④
		public string Syukaisu4;
		public string Jyuni4;
		public string RecordUpKubun; //レコード更新区分
		#region コンストラクタ
		/// <summary>
		/// Despite its region name this is an ordinary method, not a constructor. It reads whatever
		/// ECoreBuffer.byteBuff currently holds, so the buffer must already contain the record and
		/// start must point at its first byte, the two-byte RecordSpec. At least 1270 bytes must
		/// follow start, since the last read is one byte at start + 1269.
		/// </summary>
		internal void SetData( int start, EnumEncode encode )
		{
			// The encoding argument is passed unchanged to every Conv call, so all fields of one
			// record are decoded the same way.
			this.RecordSpec = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start, 2, encode );
			this.DataKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 2		, 1, encode );
			this.MakeDate = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 3		, 8, encode );
			// Year follows the eight-byte MakeDate at 3 + 8 = 11, and MonthDay follows the
			// four-byte Year at 11 + 4 = 15.
			this.Year = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 11			, 4, encode );
			this.MonthDay = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 15		, 4, encode );
			this.JyoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 19			, 2, encode );
			this.Kaiji = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 21			, 2, encode );
			this.Nichiji = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 23		, 2, encode );
			this.RaceNum = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 25		, 2, encode );
			this.YoubiCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 27		, 1, encode );
			this.TokuNum = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 28		, 4, encode );
			// The three Japanese name parts take 60 bytes each, at 32, 92 and 152. The three
			// romanized parts that follow take 120 bytes each, at 212, 332 and 452, so the name
			// block ends at 572.
			this.Hondai = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 32		, 60, encode );
			this.Fukudai = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 92		, 60, encode );
			this.Kakko = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 152		, 60, encode );
			this.HondaiEng = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 212	, 120, encode );
			this.FukudaiEng = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 332	, 120, encode );
			this.KakkoEng = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 452		, 120, encode );
			// The three abbreviations use widths 20, 12 and 6, at 572, 592 and 604, and end at
			// 610.
			this.Ryakusyo10 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 572	, 20, encode );
			this.Ryakusyo6 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 592	, 12, encode );
			this.Ryakusyo3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 604	, 6, encode );
			this.Kubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 610		, 1, encode );
			this.Nkai = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 611			, 3, encode );
			this.GradeCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 614		, 1, encode );
			// GradeCDBefore sits one byte after GradeCD. TOKU_RACE has no such field, so from
			// SyubetuCD on the two layouts differ by one byte: SyubetuCD is at 616 here and at 615
			// there.
			this.GradeCDBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 615, 1, encode );
			this.SyubetuCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 616	, 2, encode );
			this.KigoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 618		, 3, encode );
			this.JyuryoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 621		, 1, encode );
			this.JyokenCD1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 622		, 3, encode );
			this.JyokenCD2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 625		, 3, encode );
			this.JyokenCD3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 628		, 3, encode );
			this.JyokenCD4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 631		, 3, encode );
			this.JyokenCD5 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 634		, 3, encode );
			// JyokenName is 60 bytes wide, so Kyori starts at 637 + 60 = 697.
			this.JyokenName = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 637	, 60, encode );
			// Each current value here is directly followed by its Before counterpart of the same
			// width: Kyori and KyoriBefore take 4 bytes each, TrackCD and TrackCDBefore 2 each,
			// and CourseKubunCD and CourseKubunCDBefore 2 each.
			this.Kyori = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 697		, 4, encode );
			this.KyoriBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 701	, 4, encode );
			this.TrackCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 705		, 2, encode );
			this.TrackCDBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 707	, 2, encode );
			this.CourseKubunCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 709, 2, encode );
			this.CourseKubunCDBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 711, 2, encode );
			// Every amount is eight bytes wide. There are seven Honsyokin (713 to 768), five
			// HonsyokinBefore (769 to 808), five Fukasyokin (809 to 848) and three
			// FukasyokinBefore (849 to 872). For example, Honsyokin3 = 713 + 2 × 8 = 729.
			this.Honsyokin1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 713	, 8, encode );
			this.Honsyokin2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 721	, 8, encode );
			this.Honsyokin3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 729	, 8, encode );
			this.Honsyokin4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 737	, 8, encode );
			this.Honsyokin5 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 745	, 8, encode );
			this.Honsyokin6 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 753	, 8, encode );
			this.Honsyokin7 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 761	, 8, encode );
			this.HonsyokinBefore1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 769, 8, encode );
			this.HonsyokinBefore2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 777, 8, encode );
			this.HonsyokinBefore3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 785, 8, encode );
			this.HonsyokinBefore4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 793, 8, encode );
			this.HonsyokinBefore5 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 801, 8, encode );
			this.Fukasyokin1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 809	, 8, encode );
			this.Fukasyokin2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 817	, 8, encode );
			this.Fukasyokin3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 825	, 8, encode );
			this.Fukasyokin4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 833	, 8, encode );
			this.Fukasyokin5 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 841	, 8, encode );
			this.FukasyokinBefore1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 849, 8, encode );
			this.FukasyokinBefore2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 857, 8, encode );
			this.FukasyokinBefore3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 865, 8, encode );
			// HassoTime begins at 873, right after the last prize field at 865 + 8, and
			// HassoTimeBefore follows it at 877.
			this.HassoTime = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 873	, 4, encode );
			this.HassoTimeBefore = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 877, 4, encode );
			// Three two-byte counts and then three one-byte codes bring the offset from 881 to
			// 890, where the lap block begins.
			this.TorokuTosu = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 881	, 2, encode );
			this.SyussoTosu = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 883	, 2, encode );
			this.NyusenTosu = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 885	, 2, encode );
			this.TenkoCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 887		, 1, encode );
			this.SibaBabaCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 888	, 1, encode );
			this.DirtBabaCD = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 889	, 1, encode );
			// The lap block holds twenty-five fields of three bytes each. LapTimeN is at 890 + 3 ×
			// (N − 1), so LapTime25 is at 962 and the block ends at 965.
			this.LapTime1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 890		, 3, encode );
			this.LapTime2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 893		, 3, encode );
			this.LapTime3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 896		, 3, encode );
			this.LapTime4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 899		, 3, encode );
			this.LapTime5 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 902		, 3, encode );
			this.LapTime6 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 905		, 3, encode );
			this.LapTime7 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 908		, 3, encode );
			this.LapTime8 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 911		, 3, encode );
			this.LapTime9 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 914		, 3, encode );
			this.LapTime10 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 917	, 3, encode );
			this.LapTime11 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 920	, 3, encode );
			this.LapTime12 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 923	, 3, encode );
			this.LapTime13 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 926	, 3, encode );
			this.LapTime14 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 929	, 3, encode );
			this.LapTime15 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 932	, 3, encode );
			this.LapTime16 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 935	, 3, encode );
			this.LapTime17 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 938	, 3, encode );
			this.LapTime18 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 941	, 3, encode );
			this.LapTime19 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 944	, 3, encode );
			this.LapTime20 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 947	, 3, encode );
			this.LapTime21 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 950	, 3, encode );
			this.LapTime22 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 953	, 3, encode );
			this.LapTime23 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 956	, 3, encode );
			this.LapTime24 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 959	, 3, encode );
			this.LapTime25 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 962	, 3, encode );
			// SyogaiMileTime is four bytes wide, and the four Haron times after it are three bytes
			// each, ending at 981.
			this.SyogaiMileTime = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 965, 4, encode );
			this.HaronTimeS3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 969	, 3, encode );
			this.HaronTimeS4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 972	, 3, encode );
			this.HaronTimeL3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 975	, 3, encode );
			this.HaronTimeL4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 978	, 3, encode );
			// Each corner group reads Corner, Syukaisu and Jyuni as 1, 1 and 70 bytes. Group N
			// starts at 981 + 72 × (N − 1), so Corner4 is at 1197.
			this.Corner1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 981	, 1, encode );
			this.Syukaisu1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 982	, 1, encode );
			this.Jyuni1 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 983	, 70, encode );
			this.Corner2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1053	, 1, encode );
			this.Syukaisu2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1054, 1, encode );
			this.Jyuni2 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1055	, 70, encode );
			this.Corner3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1125	, 1, encode );
			this.Syukaisu3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1126	, 1, encode );
			this.Jyuni3 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1127	, 70, encode );
			this.Corner4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1197	, 1, encode );
			this.Syukaisu4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1198, 1, encode );
			this.Jyuni4 = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1199	, 70, encode );
			// RecordUpKubun is the final byte, at start + 1269, where Corner4's group ends: 1197 +
			// 72 = 1269.
			this.RecordUpKubun = ECoreEncode.Conv( ref ECoreBuffer.byteBuff, start + 1269, 1, encode );
		}
		#endregion
		#region 自身の限定キー取得
		/// <summary>
		/// 自身の限定キー取得
		/// </summary>
		public static string[] GetKeys()
		{
			// Each call builds a new array, so a caller may change the result without affecting
			// later calls. The strings match field names of this struct, so renaming or removing
			// one of those fields leaves this list out of step.
			return new string[] 
			{
				"Year",
				"JyoCD",
				"Kaiji",
				"Nichiji",
				"RaceNum"
			};
		}
		#endregion
	}
}
