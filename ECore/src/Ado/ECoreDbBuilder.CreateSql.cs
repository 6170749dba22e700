/*
 * Builds the text of every CREATE TABLE statement used by this class and returns it as one array
 * in a fixed order. Each layout's columns are written once into a StringBuilder under the
 * placeholder name TARGET_TABLE. That text is then copied by string replacement into one or two
 * real table names, which start with N_ or S_. Nothing is executed or read from outside; the
 * result depends only on the string literals below. Changing a table means editing its builder
 * block and checking the Add calls that follow it.
 */
using System;
using System.Collections;
using System.Text;

namespace ECore.Ado
{
    internal partial class ECoreDbBuilder
    {
        /// <summary>
        /// Returns 103 statements. Forty-four layouts are emitted under both an N_ and an S_ name,
        /// nine only under N_ and six only under S_. The array keeps insertion order: blocks appear
        /// top to bottom as written, and within each pair the N_ statement comes first. Every call
        /// makes a new ArrayList and new builders, so repeated calls return equal but separate
        /// arrays that share no state. There is no input, so there is no empty, null or failing
        /// case to handle.
        /// </summary>
        private string[] MakeCreateSql()
        {
            // Scratch variable reused by every block. Each block assigns it from its own builder
            // before the Replace calls read it, so the starting null is never read. Strings are
            // immutable, so reassigning it for the next block leaves the statements already added
            // to arrSql unchanged.
            string sql = null;
            // Non-generic list that collects the statements. Only strings are ever added, which is
            // what lets the final ToArray(typeof(string)) and the cast to string[] succeed. The
            // order of the Add calls becomes the order of the returned array, so anything that
            // runs the statements in sequence meets them in the order written here.
            ArrayList arrSql = new ArrayList();

            var tokuRaceSbc = new StringBuilder();
            // TARGET_TABLE is a placeholder, not a table name. The Replace calls after the key
            // line swap every occurrence of it for a concrete name, so this first line becomes
            // "CREATE TABLE N_TOKU_RACE (" in one statement and "CREATE TABLE S_TOKU_RACE (" in
            // the next. Replace works over the whole string, so a column name containing
            // TARGET_TABLE would be renamed as well; no column here does. No statement uses IF NOT
            // EXISTS, so running one against a database that already has that table fails, as
            // plain CREATE TABLE does.
            tokuRaceSbc.Append("CREATE TABLE TARGET_TABLE (");
            tokuRaceSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            tokuRaceSbc.Append("DataKubun                   varchar(I:0001:0001),");
            tokuRaceSbc.Append("MakeDate                    varchar(I:0008:0008),");
            // The NOT NULL columns in this block are Year, JyoCD, Kaiji, Nichiji and RaceNum,
            // which are exactly the columns named in the PRIMARY KEY at the end. Every block in
            // the method keeps that match: each key column is marked NOT NULL, and no other column
            // is. Keep the two in step when changing a key, so the column list and the key clause
            // still agree.
            tokuRaceSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            tokuRaceSbc.Append("MonthDay                    varchar(I:0004:0004),");
            tokuRaceSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            tokuRaceSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            tokuRaceSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            tokuRaceSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            tokuRaceSbc.Append("YoubiCD                     varchar(I:0001:0001),");
            tokuRaceSbc.Append("TokuNum                     varchar(I:0004:0004),");
            // Specs with the letter N have a second number one and a half times the first, as
            // here: 60 × 1.5 = 90. Every N and R spec in the method keeps that ratio, for example
            // 0036:0054 and 0008:0012. Every K spec uses three times the first, as in 0036:0108.
            // The method does nothing with these numbers; it only carries the text.
            tokuRaceSbc.Append("Hondai                      varchar(N:0060:0090),");
            tokuRaceSbc.Append("Fukudai                     varchar(N:0060:0090),");
            tokuRaceSbc.Append("Kakko                       varchar(N:0060:0090),");
            tokuRaceSbc.Append("HondaiEng                   varchar(S:0120:0120),");
            tokuRaceSbc.Append("FukudaiEng                  varchar(S:0120:0120),");
            tokuRaceSbc.Append("KakkoEng                    varchar(S:0120:0120),");
            tokuRaceSbc.Append("Ryakusyo10                  varchar(N:0020:0030),");
            tokuRaceSbc.Append("Ryakusyo6                   varchar(N:0012:0018),");
            tokuRaceSbc.Append("Ryakusyo3                   varchar(N:0006:0009),");
            tokuRaceSbc.Append("Kubun                       varchar(I:0001:0001),");
            tokuRaceSbc.Append("Nkai                        varchar(I:0003:0003),");
            tokuRaceSbc.Append("GradeCD                     varchar(S:0001:0001),");
            tokuRaceSbc.Append("SyubetuCD                   varchar(I:0002:0002),");
            tokuRaceSbc.Append("KigoCD                      varchar(I:0003:0003),");
            tokuRaceSbc.Append("JyuryoCD                    varchar(I:0001:0001),");
            // JyokenCD1 to JyokenCD5 are five separate columns with one shared spec, not a
            // repeated structure. The RACE layout further down declares the same five names with
            // the same spec. The two blocks are independent literals, though, so editing one
            // leaves the other as it was.
            tokuRaceSbc.Append("JyokenCD1                   varchar(I:0003:0003),");
            tokuRaceSbc.Append("JyokenCD2                   varchar(I:0003:0003),");
            tokuRaceSbc.Append("JyokenCD3                   varchar(I:0003:0003),");
            tokuRaceSbc.Append("JyokenCD4                   varchar(I:0003:0003),");
            tokuRaceSbc.Append("JyokenCD5                   varchar(I:0003:0003),");
            tokuRaceSbc.Append("Kyori                       varchar(I:0004:0004),");
            tokuRaceSbc.Append("TrackCD                     varchar(I:0002:0002),");
            tokuRaceSbc.Append("CourseKubunCD               varchar(S:0002:0002),");
            tokuRaceSbc.Append("HandiDate                   varchar(I:0008:0008),");
            // TorokuTosu here is I:0003:0003. The RACE, HARAI, HYOSU, HYOSU2 and odds header
            // layouts declare TorokuTosu as I:0002:0002. Each block's literal alone decides what
            // its own tables get; nothing shares a spec between blocks.
            tokuRaceSbc.Append("TorokuTosu                  varchar(I:0003:0003),");
			// The key clause also closes the column list: its second closing parenthesis ends the
			// one opened after TARGET_TABLE. It also relies on the comma left by the previous
			// column's Append. Dropping this Append would leave a trailing comma and an unclosed
			// parenthesis. With this key, each table holds at most one row for a given combination
			// of Year, JyoCD, Kaiji, Nichiji and RaceNum.
			tokuRaceSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = tokuRaceSbc.ToString().Replace("\\s+", " ");
            // The same column text becomes two statements, N_TOKU_RACE here and S_TOKU_RACE next.
            // The two tables therefore always share columns and key, and only the name differs. An
            // edit to the builder above reaches both.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_TOKU_RACE"));
            // Replace returns a new string and leaves sql as it was, so the placeholder is still
            // there for this second replacement. Reversing these two lines would only swap the
            // order of the pair in the returned array.
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_TOKU_RACE"));


            var tokuSbc = new StringBuilder();
            // This layout starts at MakeDate and has no RecordSpec or DataKubun. Its key adds Num
            // to the five TOKU_RACE key columns. Many rows may therefore share one Year, JyoCD,
            // Kaiji, Nichiji and RaceNum combination, as long as their Num values differ. Two rows
            // with the same five values and different Num are both accepted; a second row with the
            // same Num as well is rejected by the key.
            tokuSbc.Append("CREATE TABLE TARGET_TABLE (");
            tokuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            tokuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            tokuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            tokuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            tokuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            tokuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            tokuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            tokuSbc.Append("Num                         varchar(I:0003:0003) NOT NULL,");
            tokuSbc.Append("KettoNum                    varchar(I:0010:0010),");
            // Bamei here uses the N spec 0036:0054. UMA_RACE below declares Bamei with R and the
            // same two numbers. The letters differ between blocks, and each table takes whatever
            // its own block says.
            tokuSbc.Append("Bamei                       varchar(N:0036:0054),");
            tokuSbc.Append("UmaKigoCD                   varchar(I:0002:0002),");
            tokuSbc.Append("SexCD                       varchar(I:0001:0001),");
            tokuSbc.Append("TozaiCD                     varchar(I:0001:0001),");
            tokuSbc.Append("ChokyosiCode                varchar(I:0005:0005),");
            tokuSbc.Append("ChokyosiRyakusyo            varchar(N:0008:0012),");
            tokuSbc.Append("Futan                       varchar(I:0003:0003),");
            tokuSbc.Append("Koryu                       varchar(I:0001:0001),");
			// Six-column key, with Num as the last column. KettoNum is nullable and not part of
			// the key, so the key does not stop the same KettoNum from appearing under several Num
			// values.
			tokuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Num))");
            sql = tokuSbc.ToString().Replace("\\s+", " ");
            // N_TOKU and S_TOKU get identical column lists and keys. They are added right after
            // the TOKU_RACE pair, so in the returned array they follow N_TOKU_RACE and
            // S_TOKU_RACE.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_TOKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_TOKU"));


            //--------------------------------
            // 成績情報
            //--------------------------------

            var raceSbc = new StringBuilder();
            // The first 23 columns of this layout, RecordSpec through GradeCD, match TOKU_RACE
            // name for name and spec for spec. After that it adds GradeCDBefore and more columns
            // that TOKU_RACE lacks. Because the two blocks are separate literals, a change to a
            // shared column has to be made in both if they are to stay alike.
            raceSbc.Append("CREATE TABLE TARGET_TABLE (");
            raceSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            raceSbc.Append("DataKubun                   varchar(I:0001:0001),");
            raceSbc.Append("MakeDate                    varchar(I:0008:0008),");
            raceSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            raceSbc.Append("MonthDay                    varchar(I:0004:0004),");
            raceSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            raceSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            raceSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            raceSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            raceSbc.Append("YoubiCD                     varchar(I:0001:0001),");
            raceSbc.Append("TokuNum                     varchar(I:0004:0004),");
            raceSbc.Append("Hondai                      varchar(N:0060:0090),");
            raceSbc.Append("Fukudai                     varchar(N:0060:0090),");
            raceSbc.Append("Kakko                       varchar(N:0060:0090),");
            raceSbc.Append("HondaiEng                   varchar(S:0120:0120),");
            raceSbc.Append("FukudaiEng                  varchar(S:0120:0120),");
            raceSbc.Append("KakkoEng                    varchar(S:0120:0120),");
            raceSbc.Append("Ryakusyo10                  varchar(N:0020:0030),");
            raceSbc.Append("Ryakusyo6                   varchar(N:0012:0018),");
            raceSbc.Append("Ryakusyo3                   varchar(N:0006:0009),");
            raceSbc.Append("Kubun                       varchar(I:0001:0001),");
            raceSbc.Append("Nkai                        varchar(I:0003:0003),");
            raceSbc.Append("GradeCD                     varchar(S:0001:0001),");
            // Several columns come with a ...Before twin that carries the same spec: GradeCD,
            // Kyori, TrackCD, CourseKubunCD and HassoTime each have one. The prize columns are
            // uneven: Honsyokin has seven numbered columns but HonsyokinBefore has five, and
            // Fukasyokin has five but FukasyokinBefore has three.
            raceSbc.Append("GradeCDBefore               varchar(S:0001:0001),");
            raceSbc.Append("SyubetuCD                   varchar(I:0002:0002),");
            raceSbc.Append("KigoCD                      varchar(I:0003:0003),");
            raceSbc.Append("JyuryoCD                    varchar(I:0001:0001),");
            raceSbc.Append("JyokenCD1                   varchar(I:0003:0003),");
            raceSbc.Append("JyokenCD2                   varchar(I:0003:0003),");
            raceSbc.Append("JyokenCD3                   varchar(I:0003:0003),");
            raceSbc.Append("JyokenCD4                   varchar(I:0003:0003),");
            raceSbc.Append("JyokenCD5                   varchar(I:0003:0003),");
            // JyokenName appears in this layout only, between JyokenCD5 and Kyori; TOKU_RACE has
            // no such column. Its N spec 0060:0090 keeps the one-and-a-half ratio.
            raceSbc.Append("JyokenName                  varchar(N:0060:0090),");
            raceSbc.Append("Kyori                       varchar(I:0004:0004),");
            raceSbc.Append("KyoriBefore                 varchar(I:0004:0004),");
            raceSbc.Append("TrackCD                     varchar(I:0002:0002),");
            raceSbc.Append("TrackCDBefore               varchar(I:0002:0002),");
            raceSbc.Append("CourseKubunCD               varchar(S:0002:0002),");
            raceSbc.Append("CourseKubunCDBefore         varchar(S:0002:0002),");
            // Honsyokin1 to Honsyokin7 and the other numbered prize columns are plain separate
            // columns with one spec each. A row cannot hold more entries than there are numbered
            // columns, so any extra slot needs a new Append here.
            raceSbc.Append("Honsyokin1                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin2                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin3                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin4                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin5                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin6                  varchar(I:0008:0008),");
            raceSbc.Append("Honsyokin7                  varchar(I:0008:0008),");
            raceSbc.Append("HonsyokinBefore1            varchar(I:0008:0008),");
            raceSbc.Append("HonsyokinBefore2            varchar(I:0008:0008),");
            raceSbc.Append("HonsyokinBefore3            varchar(I:0008:0008),");
            raceSbc.Append("HonsyokinBefore4            varchar(I:0008:0008),");
            raceSbc.Append("HonsyokinBefore5            varchar(I:0008:0008),");
            raceSbc.Append("Fukasyokin1                 varchar(I:0008:0008),");
            raceSbc.Append("Fukasyokin2                 varchar(I:0008:0008),");
            raceSbc.Append("Fukasyokin3                 varchar(I:0008:0008),");
            raceSbc.Append("Fukasyokin4                 varchar(I:0008:0008),");
            raceSbc.Append("Fukasyokin5                 varchar(I:0008:0008),");
            raceSbc.Append("FukasyokinBefore1           varchar(I:0008:0008),");
            raceSbc.Append("FukasyokinBefore2           varchar(I:0008:0008),");
            raceSbc.Append("FukasyokinBefore3           varchar(I:0008:0008),");
            raceSbc.Append("HassoTime                   varchar(I:0004:0004),");
            raceSbc.Append("HassoTimeBefore             varchar(I:0004:0004),");
            raceSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            raceSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            raceSbc.Append("NyusenTosu                  varchar(I:0002:0002),");
            raceSbc.Append("TenkoCD                     varchar(I:0001:0001),");
            raceSbc.Append("SibaBabaCD                  varchar(I:0001:0001),");
            raceSbc.Append("DirtBabaCD                  varchar(I:0001:0001),");
            // LapTime1 to LapTime25 are 25 fixed columns with one spec. Adding a 26th means adding
            // an Append here, which changes both N_RACE and S_RACE. No column records how many of
            // the 25 are used.
            raceSbc.Append("LapTime1                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime2                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime3                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime4                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime5                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime6                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime7                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime8                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime9                    varchar(I:0003:0003),");
            raceSbc.Append("LapTime10                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime11                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime12                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime13                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime14                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime15                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime16                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime17                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime18                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime19                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime20                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime21                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime22                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime23                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime24                   varchar(I:0003:0003),");
            raceSbc.Append("LapTime25                   varchar(I:0003:0003),");
            // SyogaiMileTime and the four HaronTime columns follow the laps. The HaronTime order
            // here is S3, S4, L3, L4, while UMA_RACE lists only HaronTimeL4 and then HaronTimeL3.
            raceSbc.Append("SyogaiMileTime              varchar(I:0004:0004),");
            raceSbc.Append("HaronTimeS3                 varchar(I:0003:0003),");
            raceSbc.Append("HaronTimeS4                 varchar(I:0003:0003),");
            raceSbc.Append("HaronTimeL3                 varchar(I:0003:0003),");
            raceSbc.Append("HaronTimeL4                 varchar(I:0003:0003),");
            // Four groups follow, each with Corner, Syukaisu and Jyuni in that order and numbered
            // 1 to 4. Jyuni uses S:0070:0070, while Corner and Syukaisu use I:0001:0001.
            raceSbc.Append("Corner1                     varchar(I:0001:0001),");
            raceSbc.Append("Syukaisu1                   varchar(I:0001:0001),");
            raceSbc.Append("Jyuni1                      varchar(S:0070:0070),");
            raceSbc.Append("Corner2                     varchar(I:0001:0001),");
            raceSbc.Append("Syukaisu2                   varchar(I:0001:0001),");
            raceSbc.Append("Jyuni2                      varchar(S:0070:0070),");
            raceSbc.Append("Corner3                     varchar(I:0001:0001),");
            raceSbc.Append("Syukaisu3                   varchar(I:0001:0001),");
            raceSbc.Append("Jyuni3                      varchar(S:0070:0070),");
            raceSbc.Append("Corner4                     varchar(I:0001:0001),");
            raceSbc.Append("Syukaisu4                   varchar(I:0001:0001),");
            raceSbc.Append("Jyuni4                      varchar(S:0070:0070),");
            // RecordUpKubun appears here and in UMA_RACE with the same spec, I:0001:0001.
            raceSbc.Append("RecordUpKubun               varchar(I:0001:0001),");
			// Same five-column key as TOKU_RACE. N_RACE, S_RACE, N_TOKU_RACE and S_TOKU_RACE can
			// each hold one row per combination, but no statement here declares a FOREIGN KEY.
			// Nothing in these statements ties rows in one table to rows in another.
			raceSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = raceSbc.ToString().Replace("\\s+", " ");
            // N_RACE and then S_RACE are added, as the third pair in the array.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_RACE"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_RACE"));


            var umaRaceSbc = new StringBuilder();
            // UMA_RACE keys on the five TOKU_RACE key columns plus KettoNum. A given KettoNum can
            // appear at most once per combination, and any number of different KettoNum values can
            // share one combination. Wakuban and Umaban are nullable and outside the key, so the
            // key does not force them to be unique.
            umaRaceSbc.Append("CREATE TABLE TARGET_TABLE (");
            umaRaceSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            umaRaceSbc.Append("DataKubun                   varchar(I:0001:0001),");
            umaRaceSbc.Append("MakeDate                    varchar(I:0008:0008),");
            umaRaceSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            umaRaceSbc.Append("MonthDay                    varchar(I:0004:0004),");
            umaRaceSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            umaRaceSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            umaRaceSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            umaRaceSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            umaRaceSbc.Append("Wakuban                     varchar(I:0001:0001),");
            umaRaceSbc.Append("Umaban                      varchar(I:0002:0002),");
            // KettoNum is NOT NULL here because it is in the key. In TOKU above, KettoNum has the
            // same spec but is nullable and outside the key.
            umaRaceSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            // Bamei and the Bamei1 to Bamei3 columns below use the R spec 0036:0054. TOKU, UMA,
            // BATAIJYU and others use N with the same numbers.
            umaRaceSbc.Append("Bamei                       varchar(R:0036:0054),");
            umaRaceSbc.Append("UmaKigoCD                   varchar(I:0002:0002),");
            umaRaceSbc.Append("SexCD                       varchar(I:0001:0001),");
            umaRaceSbc.Append("HinsyuCD                    varchar(I:0001:0001),");
            umaRaceSbc.Append("KeiroCD                     varchar(I:0002:0002),");
            umaRaceSbc.Append("Barei                       varchar(I:0002:0002),");
            umaRaceSbc.Append("TozaiCD                     varchar(I:0001:0001),");
            umaRaceSbc.Append("ChokyosiCode                varchar(I:0005:0005),");
            umaRaceSbc.Append("ChokyosiRyakusyo            varchar(N:0008:0012),");
            umaRaceSbc.Append("BanusiCode                  varchar(I:0006:0006),");
            umaRaceSbc.Append("BanusiName                  varchar(R:0064:0096),");
            umaRaceSbc.Append("Fukusyoku                   varchar(N:0060:0090),");
            // Reserved1 to Reserved4 are ordinary columns and are created like any other. They
            // have different specs: Reserved1 is N:0060:0090, Reserved2 is I:0001:0001, and
            // Reserved3 and Reserved4 are I:0003:0003.
            umaRaceSbc.Append("Reserved1                   varchar(N:0060:0090),");
            umaRaceSbc.Append("Futan                       varchar(I:0003:0003),");
            // FutanBefore, KisyuCodeBefore, KisyuRyakusyoBefore and MinaraiCDBefore each sit right
            // after their plain twin and share its spec. The same pairing is used in RACE.
            umaRaceSbc.Append("FutanBefore                 varchar(I:0003:0003),");
            umaRaceSbc.Append("Blinker                     varchar(I:0001:0001),");
            umaRaceSbc.Append("Reserved2                   varchar(I:0001:0001),");
            umaRaceSbc.Append("KisyuCode                   varchar(I:0005:0005),");
            umaRaceSbc.Append("KisyuCodeBefore             varchar(I:0005:0005),");
            umaRaceSbc.Append("KisyuRyakusyo               varchar(N:0008:0012),");
            umaRaceSbc.Append("KisyuRyakusyoBefore         varchar(N:0008:0012),");
            umaRaceSbc.Append("MinaraiCD                   varchar(I:0001:0001),");
            umaRaceSbc.Append("MinaraiCDBefore             varchar(I:0001:0001),");
            // BaTaijyu, ZogenFugo and ZogenSa appear here once per row. BATAIJYU further down
            // repeats the same three names as BaTaijyu1 to BaTaijyu18 and so on, with the same S
            // specs.
            umaRaceSbc.Append("BaTaijyu                    varchar(S:0003:0003),");
            umaRaceSbc.Append("ZogenFugo                   varchar(S:0001:0001),");
            umaRaceSbc.Append("ZogenSa                     varchar(S:0003:0003),");
            umaRaceSbc.Append("IJyoCD                      varchar(I:0001:0001),");
            umaRaceSbc.Append("NyusenJyuni                 varchar(I:0002:0002),");
            umaRaceSbc.Append("KakuteiJyuni                varchar(I:0002:0002),");
            umaRaceSbc.Append("DochakuKubun                varchar(I:0001:0001),");
            umaRaceSbc.Append("DochakuTosu                 varchar(I:0001:0001),");
            umaRaceSbc.Append("Time                        varchar(I:0004:0004),");
            // ChakusaCD, ChakusaCDP and ChakusaCDPP share the spec S:0003:0003. Unlike most code
            // columns in this layout, they use the letter S rather than I.
            umaRaceSbc.Append("ChakusaCD                   varchar(S:0003:0003),");
            umaRaceSbc.Append("ChakusaCDP                  varchar(S:0003:0003),");
            umaRaceSbc.Append("ChakusaCDPP                 varchar(S:0003:0003),");
            // Jyuni1c to Jyuni4c use I:0002:0002. RACE uses the names Jyuni1 to Jyuni4 with
            // S:0070:0070. The different names keep the two sets from being confused when tables
            // are joined.
            umaRaceSbc.Append("Jyuni1c                     varchar(I:0002:0002),");
            umaRaceSbc.Append("Jyuni2c                     varchar(I:0002:0002),");
            umaRaceSbc.Append("Jyuni3c                     varchar(I:0002:0002),");
            umaRaceSbc.Append("Jyuni4c                     varchar(I:0002:0002),");
            umaRaceSbc.Append("Odds                        varchar(I:0004:0004),");
            umaRaceSbc.Append("Ninki                       varchar(I:0002:0002),");
            umaRaceSbc.Append("Honsyokin                   varchar(I:0008:0008),");
            umaRaceSbc.Append("Fukasyokin                  varchar(I:0008:0008),");
            umaRaceSbc.Append("Reserved3                   varchar(I:0003:0003),");
            umaRaceSbc.Append("Reserved4                   varchar(I:0003:0003),");
            // HaronTimeL4 comes before HaronTimeL3 here, the reverse of the L3, L4 order in RACE.
            // Column order has no effect on the key.
            umaRaceSbc.Append("HaronTimeL4                 varchar(I:0003:0003),");
            umaRaceSbc.Append("HaronTimeL3                 varchar(I:0003:0003),");
            // Three pairs, KettoNum1 with Bamei1 through KettoNum3 with Bamei3. All six are
            // nullable, and none takes part in the key.
            umaRaceSbc.Append("KettoNum1                   varchar(I:0010:0010),");
            umaRaceSbc.Append("Bamei1                      varchar(R:0036:0054),");
            umaRaceSbc.Append("KettoNum2                   varchar(I:0010:0010),");
            umaRaceSbc.Append("Bamei2                      varchar(R:0036:0054),");
            umaRaceSbc.Append("KettoNum3                   varchar(I:0010:0010),");
            umaRaceSbc.Append("Bamei3                      varchar(R:0036:0054),");
            umaRaceSbc.Append("TimeDiff                    varchar(I:0004:0004),");
            umaRaceSbc.Append("RecordUpKubun               varchar(I:0001:0001),");
            // DMKubun, DMTime, DMGosaP, DMGosaM and DMJyuni are single columns here. MINING later
            // repeats DMTime, DMGosaP and DMGosaM eighteen times with the same numbers but the
            // letter S instead of I.
            umaRaceSbc.Append("DMKubun                     varchar(I:0001:0001),");
            umaRaceSbc.Append("DMTime                      varchar(I:0005:0005),");
            umaRaceSbc.Append("DMGosaP                     varchar(I:0004:0004),");
            umaRaceSbc.Append("DMGosaM                     varchar(I:0004:0004),");
            umaRaceSbc.Append("DMJyuni                     varchar(I:0002:0002),");
            umaRaceSbc.Append("KyakusituKubun              varchar(I:0001:0001),");
			// Six-column key ending in KettoNum. Inserting a second row with the same combination
			// and the same KettoNum is rejected. The same KettoNum under a different RaceNum is
			// accepted.
			umaRaceSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,KettoNum))");
            sql = umaRaceSbc.ToString().Replace("\\s+", " ");
            // N_UMA_RACE and then S_UMA_RACE are added. They share this column text, so any change
            // above reaches both.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_UMA_RACE"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_UMA_RACE"));


            //--------------------------------
            // 払戻情報
            //--------------------------------

            var haraiSbc = new StringBuilder();
            // This layout keys on the same five columns as RACE, so each HARAI table holds at most
            // one row per combination. All the numbered groups that follow live in that single row
            // as separate columns.
            haraiSbc.Append("CREATE TABLE TARGET_TABLE (");
            haraiSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            haraiSbc.Append("DataKubun                   varchar(I:0001:0001),");
            haraiSbc.Append("MakeDate                    varchar(I:0008:0008),");
            haraiSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            haraiSbc.Append("MonthDay                    varchar(I:0004:0004),");
            haraiSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            haraiSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            haraiSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            haraiSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            haraiSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            haraiSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            // FuseirituFlag, TokubaraiFlag and HenkanFlag each come as nine columns numbered 1 to
            // 9, all with I:0001:0001. The nine slots line up by number only through their names.
            haraiSbc.Append("FuseirituFlag1              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag2              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag3              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag4              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag5              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag6              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag7              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag8              varchar(I:0001:0001),");
            haraiSbc.Append("FuseirituFlag9              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag1              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag2              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag3              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag4              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag5              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag6              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag7              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag8              varchar(I:0001:0001),");
            haraiSbc.Append("TokubaraiFlag9              varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag1                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag2                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag3                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag4                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag5                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag6                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag7                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag8                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanFlag9                 varchar(I:0001:0001),");
            // HenkanUma1 to HenkanUma28 come next, then HenkanWaku1 to HenkanWaku8 and
            // HenkanDoWaku1 to HenkanDoWaku8. HYOSU below declares the same three groups with the
            // same counts and specs.
            haraiSbc.Append("HenkanUma1                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma2                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma3                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma4                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma5                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma6                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma7                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma8                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma9                  varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma10                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma11                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma12                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma13                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma14                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma15                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma16                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma17                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma18                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma19                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma20                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma21                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma22                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma23                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma24                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma25                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma26                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma27                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanUma28                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku1                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku2                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku3                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku4                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku5                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku6                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku7                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanWaku8                 varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku1               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku2               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku3               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku4               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku5               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku6               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku7               varchar(I:0001:0001),");
            haraiSbc.Append("HenkanDoWaku8               varchar(I:0001:0001),");
            // The payout columns come in triples: an Umaban or Kumi column, a Pay column and a
            // Ninki column. The triple counts are Tansyo 3, Fukusyo 5, Wakuren 3, Umaren 3, Wide
            // 7, Reserved1 3, Umatan 6, Sanrenpuku 3 and Sanrentan 6. That makes 39 triples and
            // 117 columns. Every Pay column uses S:0009:0009.
            haraiSbc.Append("PayTansyoUmaban1            varchar(S:0002:0002),");
            haraiSbc.Append("PayTansyoPay1               varchar(S:0009:0009),");
            haraiSbc.Append("PayTansyoNinki1             varchar(S:0002:0002),");
            haraiSbc.Append("PayTansyoUmaban2            varchar(S:0002:0002),");
            haraiSbc.Append("PayTansyoPay2               varchar(S:0009:0009),");
            haraiSbc.Append("PayTansyoNinki2             varchar(S:0002:0002),");
            haraiSbc.Append("PayTansyoUmaban3            varchar(S:0002:0002),");
            haraiSbc.Append("PayTansyoPay3               varchar(S:0009:0009),");
            haraiSbc.Append("PayTansyoNinki3             varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoUmaban1           varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoPay1              varchar(S:0009:0009),");
            haraiSbc.Append("PayFukusyoNinki1            varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoUmaban2           varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoPay2              varchar(S:0009:0009),");
            haraiSbc.Append("PayFukusyoNinki2            varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoUmaban3           varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoPay3              varchar(S:0009:0009),");
            haraiSbc.Append("PayFukusyoNinki3            varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoUmaban4           varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoPay4              varchar(S:0009:0009),");
            haraiSbc.Append("PayFukusyoNinki4            varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoUmaban5           varchar(S:0002:0002),");
            haraiSbc.Append("PayFukusyoPay5              varchar(S:0009:0009),");
            haraiSbc.Append("PayFukusyoNinki5            varchar(S:0002:0002),");
            // The PayWakurenKumi columns use S:0002:0002. That is the same spec as Kumi in
            // HYOSU_WAKU, ODDS_WAKU and JODDS_WAKU below.
            haraiSbc.Append("PayWakurenKumi1             varchar(S:0002:0002),");
            haraiSbc.Append("PayWakurenPay1              varchar(S:0009:0009),");
            haraiSbc.Append("PayWakurenNinki1            varchar(S:0002:0002),");
            haraiSbc.Append("PayWakurenKumi2             varchar(S:0002:0002),");
            haraiSbc.Append("PayWakurenPay2              varchar(S:0009:0009),");
            haraiSbc.Append("PayWakurenNinki2            varchar(S:0002:0002),");
            haraiSbc.Append("PayWakurenKumi3             varchar(S:0002:0002),");
            haraiSbc.Append("PayWakurenPay3              varchar(S:0009:0009),");
            haraiSbc.Append("PayWakurenNinki3            varchar(S:0002:0002),");
            // The PayUmarenKumi columns use S:0004:0004, and the Ninki columns use S:0003:0003.
            // Wide, Reserved1 and Umatan below use the same pair of specs, and so do Kumi and
            // Ninki in ODDS_UMAREN and ODDS_UMATAN.
            haraiSbc.Append("PayUmarenKumi1              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmarenPay1               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmarenNinki1             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmarenKumi2              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmarenPay2               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmarenNinki2             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmarenKumi3              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmarenPay3               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmarenNinki3             varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi1                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay1                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki1               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi2                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay2                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki2               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi3                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay3                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki3               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi4                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay4                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki4               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi5                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay5                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki5               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi6                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay6                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki6               varchar(S:0003:0003),");
            haraiSbc.Append("PayWideKumi7                varchar(S:0004:0004),");
            haraiSbc.Append("PayWidePay7                 varchar(S:0009:0009),");
            haraiSbc.Append("PayWideNinki7               varchar(S:0003:0003),");
            // The PayReserved1 triples are real columns with the same specs as the Umaren, Wide
            // and Umatan triples. They are created whether or not anything writes to them.
            haraiSbc.Append("PayReserved1Kumi1           varchar(S:0004:0004),");
            haraiSbc.Append("PayReserved1Pay1            varchar(S:0009:0009),");
            haraiSbc.Append("PayReserved1Ninki1          varchar(S:0003:0003),");
            haraiSbc.Append("PayReserved1Kumi2           varchar(S:0004:0004),");
            haraiSbc.Append("PayReserved1Pay2            varchar(S:0009:0009),");
            haraiSbc.Append("PayReserved1Ninki2          varchar(S:0003:0003),");
            haraiSbc.Append("PayReserved1Kumi3           varchar(S:0004:0004),");
            haraiSbc.Append("PayReserved1Pay3            varchar(S:0009:0009),");
            haraiSbc.Append("PayReserved1Ninki3          varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi1              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay1               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki1             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi2              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay2               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki2             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi3              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay3               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki3             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi4              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay4               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki4             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi5              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay5               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki5             varchar(S:0003:0003),");
            haraiSbc.Append("PayUmatanKumi6              varchar(S:0004:0004),");
            haraiSbc.Append("PayUmatanPay6               varchar(S:0009:0009),");
            haraiSbc.Append("PayUmatanNinki6             varchar(S:0003:0003),");
            // The Sanrenpuku Kumi columns use S:0006:0006 and their Ninki columns S:0003:0003. The
            // same pair appears as Kumi and Ninki in HYOSU_SANREN and ODDS_SANREN.
            haraiSbc.Append("PaySanrenpukuKumi1          varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrenpukuPay1           varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrenpukuNinki1         varchar(S:0003:0003),");
            haraiSbc.Append("PaySanrenpukuKumi2          varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrenpukuPay2           varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrenpukuNinki2         varchar(S:0003:0003),");
            haraiSbc.Append("PaySanrenpukuKumi3          varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrenpukuPay3           varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrenpukuNinki3         varchar(S:0003:0003),");
            // The Sanrentan triples keep the S:0006:0006 Kumi spec but use S:0004:0004 for Ninki.
            // HYOSU_SANRENTAN and ODDS_SANRENTAN use the same Ninki spec, while every other Ninki
            // column in the method uses 0002 or 0003.
            haraiSbc.Append("PaySanrentanKumi1           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay1            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki1          varchar(S:0004:0004),");
            haraiSbc.Append("PaySanrentanKumi2           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay2            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki2          varchar(S:0004:0004),");
            haraiSbc.Append("PaySanrentanKumi3           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay3            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki3          varchar(S:0004:0004),");
            haraiSbc.Append("PaySanrentanKumi4           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay4            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki4          varchar(S:0004:0004),");
            haraiSbc.Append("PaySanrentanKumi5           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay5            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki5          varchar(S:0004:0004),");
            haraiSbc.Append("PaySanrentanKumi6           varchar(S:0006:0006),");
            haraiSbc.Append("PaySanrentanPay6            varchar(S:0009:0009),");
            haraiSbc.Append("PaySanrentanNinki6          varchar(S:0004:0004),");
			// Five-column key again. The whole 170-plus column row is one record per combination,
			// so replacing any single payout means rewriting or updating that row.
			haraiSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = haraiSbc.ToString().Replace("\\s+", " ");
            // N_HARAI and then S_HARAI are added. In the returned array they come right after the
            // UMA_RACE pair.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HARAI"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HARAI"));


            var hyosuSbc = new StringBuilder();
            // The first eleven columns, RecordSpec through SyussoTosu, match HARAI name for name
            // and spec for spec. The key is the same five columns, so each HYOSU table also holds
            // one row per combination.
            hyosuSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            hyosuSbc.Append("DataKubun                   varchar(I:0001:0001),");
            hyosuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            hyosuSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            // HatubaiFlag1 to HatubaiFlag7 are seven columns with I:0001:0001. HYOSU2 further down
            // keeps only HatubaiFlag1.
            hyosuSbc.Append("HatubaiFlag1                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag2                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag3                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag4                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag5                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag6                varchar(I:0001:0001),");
            hyosuSbc.Append("HatubaiFlag7                varchar(I:0001:0001),");
            // FukuChakuBaraiKey has the same name and spec, I:0001:0001, in both odds TANPUKUWAKU
            // header layouts, where it sits after WakurenFlag.
            hyosuSbc.Append("FukuChakuBaraiKey           varchar(I:0001:0001),");
            // Like the payout table above, this table has 28 HenkanUma slots.
            hyosuSbc.Append("HenkanUma1                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma2                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma3                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma4                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma5                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma6                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma7                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma8                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma9                  varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma10                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma11                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma12                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma13                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma14                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma15                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma16                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma17                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma18                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma19                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma20                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma21                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma22                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma23                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma24                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma25                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma26                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma27                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanUma28                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku1                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku2                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku3                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku4                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku5                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku6                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku7                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanWaku8                 varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku1               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku2               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku3               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku4               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku5               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku6               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku7               varchar(I:0001:0001),");
            hyosuSbc.Append("HenkanDoWaku8               varchar(I:0001:0001),");
            // HyoTotal1 to HyoTotal14 use S:0011:0011. That is the same spec as the TanHyo,
            // FukuHyo and Hyo columns in the detail layouts and the TotalHyosu columns in the odds
            // headers.
            hyosuSbc.Append("HyoTotal1                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal2                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal3                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal4                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal5                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal6                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal7                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal8                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal9                   varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal10                  varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal11                  varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal12                  varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal13                  varchar(S:0011:0011),");
            hyosuSbc.Append("HyoTotal14                  varchar(S:0011:0011),");
			// Five-column key, as in HARAI; HYOSU2 below uses it as well.
			hyosuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = hyosuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU"));


            var hyosuTanpukuSbc = new StringBuilder();
            // This layout has no RecordSpec or DataKubun and starts at MakeDate. Its key adds
            // Umaban to the five columns, so it holds one row per Umaban within each combination.
            // Each row carries both TanHyo and FukuHyo with their Ninki columns, so one Umaban
            // cannot have two Tan rows.
            hyosuTanpukuSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuTanpukuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuTanpukuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuTanpukuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuTanpukuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuTanpukuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuTanpukuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuTanpukuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            // Umaban here is S:0002:0002. UMA_RACE, BATAIJYU, TORIKESI_JYOGAI and KISYU_CHANGE
            // declare Umaban with I:0002:0002, so the spec letter depends on the block.
            hyosuTanpukuSbc.Append("Umaban                      varchar(S:0002:0002) NOT NULL,");
            hyosuTanpukuSbc.Append("TanHyo                      varchar(S:0011:0011),");
            hyosuTanpukuSbc.Append("TanNinki                    varchar(S:0002:0002),");
            hyosuTanpukuSbc.Append("FukuHyo                     varchar(S:0011:0011),");
            hyosuTanpukuSbc.Append("FukuNinki                   varchar(S:0002:0002),");
			// Six-column key ending in Umaban. Umaban is NOT NULL above because of this.
			hyosuTanpukuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Umaban))");
            sql = hyosuTanpukuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_TANPUKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_TANPUKU"));


            var hyosuWakurenSbc = new StringBuilder();
            // Same shape as HYOSU_TANPUKU, but keyed on Kumi, which is S:0002:0002 here, and
            // carrying a single Hyo and Ninki.
            hyosuWakurenSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuWakurenSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuWakurenSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuWakurenSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuWakurenSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuWakurenSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuWakurenSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuWakurenSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuWakurenSbc.Append("Kumi                        varchar(S:0002:0002) NOT NULL,");
            hyosuWakurenSbc.Append("Hyo                         varchar(S:0011:0011),");
            hyosuWakurenSbc.Append("Ninki                       varchar(S:0002:0002),");
			// Six-column key ending in Kumi. Two rows that differ only in Kumi are both accepted.
			hyosuWakurenSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = hyosuWakurenSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_WAKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_WAKU"));


            var hyosuUmarenWideSbc = new StringBuilder();
            // One row holds both Umaren and Wide values for a Kumi, so the two share the Kumi key
            // rather than having separate tables. Kumi is S:0004:0004, matching the Umaren and
            // Wide Kumi columns in HARAI.
            hyosuUmarenWideSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuUmarenWideSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuUmarenWideSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuUmarenWideSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuUmarenWideSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuUmarenWideSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuUmarenWideSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuUmarenWideSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuUmarenWideSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            // UmarenHyo and UmarenNinki come first, then WideHyo and WideNinki. Both Ninki columns
            // use S:0003:0003.
            hyosuUmarenWideSbc.Append("UmarenHyo                   varchar(S:0011:0011),");
            hyosuUmarenWideSbc.Append("UmarenNinki                 varchar(S:0003:0003),");
            hyosuUmarenWideSbc.Append("WideHyo                     varchar(S:0011:0011),");
            hyosuUmarenWideSbc.Append("WideNinki                   varchar(S:0003:0003),");
			hyosuUmarenWideSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = hyosuUmarenWideSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_UMARENWIDE"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_UMARENWIDE"));


            var hyosuUmatanSbc = new StringBuilder();
            // Same column names as HYOSU_WAKU, but with Kumi S:0004:0004 and Ninki S:0003:0003.
            // The table names are what keep the two apart.
            hyosuUmatanSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuUmatanSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuUmatanSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuUmatanSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuUmatanSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuUmatanSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuUmatanSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuUmatanSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuUmatanSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            hyosuUmatanSbc.Append("Hyo                         varchar(S:0011:0011),");
            hyosuUmatanSbc.Append("Ninki                       varchar(S:0003:0003),");
			hyosuUmatanSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = hyosuUmatanSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_UMATAN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_UMATAN"));


            var hyosuSanrenSbc = new StringBuilder();
            // Kumi widens to S:0006:0006 here, and Ninki stays S:0003:0003. This matches the
            // Sanrenpuku triples in HARAI.
            hyosuSanrenSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuSanrenSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuSanrenSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuSanrenSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuSanrenSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuSanrenSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuSanrenSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuSanrenSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuSanrenSbc.Append("Kumi                        varchar(S:0006:0006) NOT NULL,");
            hyosuSanrenSbc.Append("Hyo                         varchar(S:0011:0011),");
            hyosuSanrenSbc.Append("Ninki                       varchar(S:0003:0003),");
			hyosuSanrenSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = hyosuSanrenSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_SANREN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_SANREN"));


            var hyosu2Sbc = new StringBuilder();
            // HYOSU2 begins with the same eleven columns as HYOSU. It keeps only HatubaiFlag1, has
            // no Waku or DoWaku groups, and uses the same five-column key.
            hyosu2Sbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosu2Sbc.Append("RecordSpec                  varchar(S:0002:0002),");
            hyosu2Sbc.Append("DataKubun                   varchar(I:0001:0001),");
            hyosu2Sbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosu2Sbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosu2Sbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosu2Sbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosu2Sbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosu2Sbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosu2Sbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosu2Sbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            hyosu2Sbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            hyosu2Sbc.Append("HatubaiFlag1                varchar(I:0001:0001),");
            // HYOSU2 has eighteen HenkanUma columns, where HYOSU and HARAI have twenty-eight. A
            // value for a slot above 18 has no column here.
            hyosu2Sbc.Append("HenkanUma1                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma2                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma3                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma4                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma5                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma6                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma7                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma8                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma9                  varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma10                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma11                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma12                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma13                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma14                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma15                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma16                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma17                 varchar(I:0001:0001),");
            hyosu2Sbc.Append("HenkanUma18                 varchar(I:0001:0001),");
            // HyoTotal1 and HyoTotal2 are the only totals in this layout. HYOSU has fourteen.
            hyosu2Sbc.Append("HyoTotal1                   varchar(S:0011:0011),");
            hyosu2Sbc.Append("HyoTotal2                   varchar(S:0011:0011),");
			hyosu2Sbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = hyosu2Sbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU2"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU2"));


            var hyosuSanrentanSbc = new StringBuilder();
            // This block comes after HYOSU2 even though HYOSU_SANREN came before it. The returned
            // array puts N_HYOSU_SANRENTAN and S_HYOSU_SANRENTAN after the HYOSU2 pair.
            hyosuSanrentanSbc.Append("CREATE TABLE TARGET_TABLE (");
            hyosuSanrentanSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hyosuSanrentanSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            hyosuSanrentanSbc.Append("MonthDay                    varchar(I:0004:0004),");
            hyosuSanrentanSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            hyosuSanrentanSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            hyosuSanrentanSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            hyosuSanrentanSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            hyosuSanrentanSbc.Append("Kumi                        varchar(S:0006:0006) NOT NULL,");
            hyosuSanrentanSbc.Append("Hyo                         varchar(S:0011:0011),");
            // Ninki here is S:0004:0004, one of the few Ninki specs with 0004, matching the
            // Sanrentan triples in HARAI.
            hyosuSanrentanSbc.Append("Ninki                       varchar(S:0004:0004),");
			hyosuSanrentanSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = hyosuSanrentanSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HYOSU_SANRENTAN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HYOSU_SANRENTAN"));


            //--------------------------------
            // オッズ情報
            //--------------------------------
           
            var oddsTanpukuWakurenHeadSbc = new StringBuilder();
            // The odds header layouts start with RecordSpec, DataKubun and MakeDate. Their key is
            // the five columns only, so each table holds one header row per combination. The JODDS
            // headers later in the method add HappyoTime to the key instead.
            oddsTanpukuWakurenHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsTanpukuWakurenHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsTanpukuWakurenHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsTanpukuWakurenHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsTanpukuWakurenHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsTanpukuWakurenHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsTanpukuWakurenHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakurenHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakurenHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakurenHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            // HappyoTime is nullable here and outside the key. A second header for the same five
            // values therefore collides with the first rather than sitting beside it.
            oddsTanpukuWakurenHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsTanpukuWakurenHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsTanpukuWakurenHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsTanpukuWakurenHeadSbc.Append("TansyoFlag                  varchar(I:0001:0001),");
            oddsTanpukuWakurenHeadSbc.Append("FukusyoFlag                 varchar(I:0001:0001),");
            oddsTanpukuWakurenHeadSbc.Append("WakurenFlag                 varchar(I:0001:0001),");
            oddsTanpukuWakurenHeadSbc.Append("FukuChakuBaraiKey           varchar(I:0001:0001),");
            // Three TotalHyosu columns, for Tansyo, Fukusyo and Wakuren, each S:0011:0011. Each
            // later header carries only one TotalHyosu column.
            oddsTanpukuWakurenHeadSbc.Append("TotalHyosuTansyo            varchar(S:0011:0011),");
            oddsTanpukuWakurenHeadSbc.Append("TotalHyosuFukusyo           varchar(S:0011:0011),");
            oddsTanpukuWakurenHeadSbc.Append("TotalHyosuWakuren           varchar(S:0011:0011),");
			// Five-column key with no HappyoTime. Compare with the JODDS_TANPUKUWAKU_HEAD key
			// further down.
			oddsTanpukuWakurenHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsTanpukuWakurenHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_TANPUKUWAKU_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_TANPUKUWAKU_HEAD"));


            var oddsTanpukuSbc = new StringBuilder();
            // This detail layout has no HappyoTime column at all. Its key is the five columns plus
            // Umaban, so it holds one odds row per Umaban within each combination.
            oddsTanpukuSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsTanpukuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsTanpukuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsTanpukuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsTanpukuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuSbc.Append("Umaban                      varchar(S:0002:0002) NOT NULL,");
            oddsTanpukuSbc.Append("TanOdds                     varchar(S:0004:0004),");
            oddsTanpukuSbc.Append("TanNinki                    varchar(S:0002:0002),");
            // FukuOddsLow and FukuOddsHigh are a pair of columns with the same S:0004:0004 spec.
            // ODDS_WIDE has a similar Low and High pair named OddsLow and OddsHigh.
            oddsTanpukuSbc.Append("FukuOddsLow                 varchar(S:0004:0004),");
            oddsTanpukuSbc.Append("FukuOddsHigh                varchar(S:0004:0004),");
            oddsTanpukuSbc.Append("FukuNinki                   varchar(S:0002:0002),");
			// Six-column key ending in Umaban. The JODDS_TANPUKU key further down inserts
			// HappyoTime before Umaban.
			oddsTanpukuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Umaban))");
            sql = oddsTanpukuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_TANPUKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_TANPUKU"));


            var oddsWakuSbc = new StringBuilder();
            // Keyed on Kumi S:0002:0002, with Odds S:0005:0005 and Ninki S:0002:0002. These are
            // the narrowest specs among the odds detail layouts.
            oddsWakuSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsWakuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsWakuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsWakuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsWakuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsWakuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsWakuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsWakuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsWakuSbc.Append("Kumi                        varchar(S:0002:0002) NOT NULL,");
            oddsWakuSbc.Append("Odds                        varchar(S:0005:0005),");
            oddsWakuSbc.Append("Ninki                       varchar(S:0002:0002),");
			oddsWakuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsWakuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_WAKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_WAKU"));


            var oddsUmarenHeadSbc = new StringBuilder();
            // The first twelve columns, RecordSpec through SyussoTosu, match
            // ODDS_TANPUKUWAKU_HEAD. The header then has just UmarenFlag and TotalHyosuUmaren. The
            // WIDE, UMATAN, SANREN and SANRENTAN headers below follow the same pattern with their
            // own flag and total.
            oddsUmarenHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsUmarenHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsUmarenHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsUmarenHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsUmarenHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsUmarenHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsUmarenHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsUmarenHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsUmarenHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsUmarenHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsUmarenHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsUmarenHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsUmarenHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsUmarenHeadSbc.Append("UmarenFlag                  varchar(I:0001:0001),");
            oddsUmarenHeadSbc.Append("TotalHyosuUmaren            varchar(S:0011:0011),");
			oddsUmarenHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsUmarenHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_UMAREN_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_UMAREN_HEAD"));


            var oddsUmarenSbc = new StringBuilder();
            // Kumi S:0004:0004, Odds S:0006:0006 and Ninki S:0003:0003. ODDS_UMATAN below has
            // exactly the same column text, so only the table names differ.
            oddsUmarenSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsUmarenSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsUmarenSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsUmarenSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsUmarenSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsUmarenSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsUmarenSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsUmarenSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsUmarenSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            oddsUmarenSbc.Append("Odds                        varchar(S:0006:0006),");
            oddsUmarenSbc.Append("Ninki                       varchar(S:0003:0003),");
			oddsUmarenSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsUmarenSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_UMAREN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_UMAREN"));


            var oddsWideHeadSbc = new StringBuilder();
            // Same twelve leading columns and five-column key as the other odds headers, with
            // WideFlag and TotalHyosuWide at the end.
            oddsWideHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsWideHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsWideHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsWideHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsWideHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsWideHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsWideHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsWideHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsWideHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsWideHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsWideHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsWideHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsWideHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsWideHeadSbc.Append("WideFlag                    varchar(I:0001:0001),");
            oddsWideHeadSbc.Append("TotalHyosuWide              varchar(S:0011:0011),");
			oddsWideHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsWideHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_WIDE_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_WIDE_HEAD"));


            var oddsWideSbc = new StringBuilder();
            // Keyed on Kumi S:0004:0004. Instead of a single Odds column it has OddsLow and
            // OddsHigh, both S:0005:0005.
            oddsWideSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsWideSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsWideSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsWideSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsWideSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsWideSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsWideSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsWideSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsWideSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            // OddsLow and OddsHigh are separate columns; the declarations do nothing to keep one
            // above the other.
            oddsWideSbc.Append("OddsLow                     varchar(S:0005:0005),");
            oddsWideSbc.Append("OddsHigh                    varchar(S:0005:0005),");
            oddsWideSbc.Append("Ninki                       varchar(S:0003:0003),");
			oddsWideSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsWideSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_WIDE"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_WIDE"));


            var oddsUmatanHeadSbc = new StringBuilder();
            // The UMATAN header has the same structure as the UMAREN header, with UmatanFlag and
            // TotalHyosuUmatan.
            oddsUmatanHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsUmatanHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsUmatanHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsUmatanHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsUmatanHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsUmatanHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsUmatanHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsUmatanHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsUmatanHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsUmatanHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsUmatanHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsUmatanHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsUmatanHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsUmatanHeadSbc.Append("UmatanFlag                  varchar(I:0001:0001),");
            oddsUmatanHeadSbc.Append("TotalHyosuUmatan            varchar(S:0011:0011),");
			oddsUmatanHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsUmatanHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_UMATAN_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_UMATAN_HEAD"));


            var oddsUmatanSbc = new StringBuilder();
            // Column for column the same as ODDS_UMAREN: Kumi S:0004:0004, Odds S:0006:0006, Ninki
            // S:0003:0003. Keeping the two blocks separate means either one can change without
            // touching the other.
            oddsUmatanSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsUmatanSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsUmatanSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsUmatanSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsUmatanSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsUmatanSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsUmatanSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsUmatanSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsUmatanSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            oddsUmatanSbc.Append("Odds                        varchar(S:0006:0006),");
            oddsUmatanSbc.Append("Ninki                       varchar(S:0003:0003),");
			oddsUmatanSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsUmatanSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_UMATAN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_UMATAN"));


            var oddsSanrenHeadSbc = new StringBuilder();
            // The SANREN header has the same pattern as the other odds headers, with SanrenFlag
            // and TotalHyosuSanren.
            oddsSanrenHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsSanrenHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsSanrenHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsSanrenHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsSanrenHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsSanrenHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsSanrenHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrenHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrenHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrenHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrenHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsSanrenHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsSanrenHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsSanrenHeadSbc.Append("SanrenFlag                  varchar(I:0001:0001),");
            oddsSanrenHeadSbc.Append("TotalHyosuSanren            varchar(S:0011:0011),");
			oddsSanrenHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsSanrenHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_SANREN_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_SANREN_HEAD"));


            var oddsSanrenSbc = new StringBuilder();
            // Kumi widens to S:0006:0006 here, while Odds stays S:0006:0006 and Ninki S:0003:0003.
            oddsSanrenSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsSanrenSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsSanrenSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsSanrenSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsSanrenSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrenSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrenSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrenSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrenSbc.Append("Kumi                        varchar(S:0006:0006) NOT NULL,");
            oddsSanrenSbc.Append("Odds                        varchar(S:0006:0006),");
            oddsSanrenSbc.Append("Ninki                       varchar(S:0003:0003),");
			oddsSanrenSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsSanrenSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_SANREN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_SANREN"));


            var oddsSanrentanHeadSbc = new StringBuilder();
            // The SANRENTAN header has the same pattern, with SanrentanFlag and
            // TotalHyosuSanrentan. It is the last of the HappyoTime-free odds headers.
            oddsSanrentanHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsSanrentanHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsSanrentanHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsSanrentanHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsSanrentanHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsSanrentanHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsSanrentanHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanHeadSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            oddsSanrentanHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsSanrentanHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsSanrentanHeadSbc.Append("SanrentanFlag               varchar(I:0001:0001),");
            oddsSanrentanHeadSbc.Append("TotalHyosuSanrentan         varchar(S:0011:0011),");
			oddsSanrentanHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = oddsSanrentanHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_SANRENTAN_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_SANRENTAN_HEAD"));
            

            var oddsSanrentanSbc = new StringBuilder();
            // Kumi is S:0006:0006, as in ODDS_SANREN, but Odds and Ninki are wider here.
            oddsSanrentanSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsSanrentanSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsSanrentanSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsSanrentanSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsSanrentanSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            oddsSanrentanSbc.Append("Kumi                        varchar(S:0006:0006) NOT NULL,");
            // Odds here is S:0007:0007 and Ninki S:0004:0004; no other odds detail layout uses
            // those two specs.
            oddsSanrentanSbc.Append("Odds                        varchar(S:0007:0007),");
            oddsSanrentanSbc.Append("Ninki                       varchar(S:0004:0004),");
			oddsSanrentanSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Kumi))");
            sql = oddsSanrentanSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_ODDS_SANRENTAN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_ODDS_SANRENTAN"));


            //--------------------------------
            // 馬基本
            //--------------------------------

            var umaSbc = new StringBuilder();
            // UMA is keyed on KettoNum alone, so each table holds one row per KettoNum no matter
            // how many other tables mention that value. KettoNum also appears in TOKU, UMA_RACE,
            // SANKU, SALE, BAMEIORIGIN, HANRO, WOOD_CHIP and JOGAIBA. No FOREIGN KEY ties any of
            // them to this table.
            umaSbc.Append("CREATE TABLE TARGET_TABLE (");
            umaSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            umaSbc.Append("DataKubun                   varchar(I:0001:0001),");
            umaSbc.Append("MakeDate                    varchar(I:0008:0008),");
            // KettoNum uses I:0010:0010 here and in every other layout that declares it.
            umaSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            umaSbc.Append("DelKubun                    varchar(I:0001:0001),");
            umaSbc.Append("RegDate                     varchar(I:0008:0008),");
            umaSbc.Append("DelDate                     varchar(I:0008:0008),");
            umaSbc.Append("BirthDate                   varchar(I:0008:0008),");
            umaSbc.Append("Bamei                       varchar(N:0036:0054),");
            // BameiKana uses K:0036:0108, where 36 × 3 = 108, following the K ratio noted earlier.
            // BameiEng uses S:0060:0060.
            umaSbc.Append("BameiKana                   varchar(K:0036:0108),");
            umaSbc.Append("BameiEng                    varchar(S:0060:0060),");
            umaSbc.Append("ZaikyuFlag                  varchar(S:0001:0001),");
            umaSbc.Append("Reserved                    varchar(S:0019:0019),");
            umaSbc.Append("UmaKigoCD                   varchar(I:0002:0002),");
            umaSbc.Append("SexCD                       varchar(I:0001:0001),");
            umaSbc.Append("HinsyuCD                    varchar(I:0001:0001),");
            umaSbc.Append("KeiroCD                     varchar(I:0002:0002),");
            // Fourteen pairs follow, each with a Ketto3InfoHansyokuNum and a Ketto3InfoBamei
            // column. HansyokuNum uses the same I:0010:0010 spec as the HansyokuNum key of
            // HANSYOKU and KEITO. SANKU also has fourteen I:0010:0010 lineage columns, FNum
            // through MMMNum.
            umaSbc.Append("Ketto3InfoHansyokuNum1      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei1            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum2      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei2            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum3      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei3            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum4      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei4            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum5      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei5            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum6      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei6            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum7      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei7            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum8      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei8            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum9      varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei9            varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum10     varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei10           varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum11     varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei11           varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum12     varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei12           varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum13     varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei13           varchar(R:0036:0054),");
            umaSbc.Append("Ketto3InfoHansyokuNum14     varchar(I:0010:0010),");
            umaSbc.Append("Ketto3InfoBamei14           varchar(R:0036:0054),");
            umaSbc.Append("TozaiCD                     varchar(I:0001:0001),");
            umaSbc.Append("ChokyosiCode                varchar(I:0005:0005),");
            umaSbc.Append("ChokyosiRyakusyo            varchar(N:0008:0012),");
            umaSbc.Append("Syotai                      varchar(N:0020:0030),");
            umaSbc.Append("BreederCode                 varchar(I:0008:0008),");
            umaSbc.Append("BreederName                 varchar(R:0072:0108),");
            umaSbc.Append("SanchiName                  varchar(R:0020:0030),");
            umaSbc.Append("BanusiCode                  varchar(I:0006:0006),");
            umaSbc.Append("BanusiName                  varchar(R:0064:0096),");
            // Six Ruikei columns with I:0009:0009. Note the spellings RuikeiHonsyoHeiti and
            // RuikeiFukaHeichi; queries must use the names exactly as declared here.
            umaSbc.Append("RuikeiHonsyoHeiti           varchar(I:0009:0009),");
            umaSbc.Append("RuikeiHonsyoSyogai          varchar(I:0009:0009),");
            umaSbc.Append("RuikeiFukaHeichi            varchar(I:0009:0009),");
            umaSbc.Append("RuikeiFukaSyogai            varchar(I:0009:0009),");
            umaSbc.Append("RuikeiSyutokuHeichi         varchar(I:0009:0009),");
            umaSbc.Append("RuikeiSyutokuSyogai         varchar(I:0009:0009),");
            // Chakukaisu columns come in groups of six numbered 1 to 6. The groups are Sogo, Chuo,
            // Ba1 to Ba7, Jyotai1 to Jyotai12 and Kyori1 to Kyori6, which is 27 groups and 162
            // columns, all I:0003:0003.
            umaSbc.Append("SogoChakukaisu1             varchar(I:0003:0003),");
            umaSbc.Append("SogoChakukaisu2             varchar(I:0003:0003),");
            umaSbc.Append("SogoChakukaisu3             varchar(I:0003:0003),");
            umaSbc.Append("SogoChakukaisu4             varchar(I:0003:0003),");
            umaSbc.Append("SogoChakukaisu5             varchar(I:0003:0003),");
            umaSbc.Append("SogoChakukaisu6             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu1             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu2             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu3             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu4             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu5             varchar(I:0003:0003),");
            umaSbc.Append("ChuoChakukaisu6             varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba1Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba2Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba3Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba4Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba5Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba6Chakukaisu6              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu1              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu2              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu3              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu4              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu5              varchar(I:0003:0003),");
            umaSbc.Append("Ba7Chakukaisu6              varchar(I:0003:0003),");
            // Jyotai1 to Jyotai12 each get six Chakukaisu columns. Adding a thirteenth would mean
            // six new Appends in the same naming pattern.
            umaSbc.Append("Jyotai1Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai1Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai1Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai1Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai1Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai1Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai2Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai3Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai4Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai5Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai6Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai7Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai8Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu1          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu2          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu3          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu4          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu5          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai9Chakukaisu6          varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu1         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu2         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu3         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu4         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu5         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai10Chakukaisu6         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu1         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu2         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu3         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu4         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu5         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai11Chakukaisu6         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu1         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu2         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu3         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu4         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu5         varchar(I:0003:0003),");
            umaSbc.Append("Jyotai12Chakukaisu6         varchar(I:0003:0003),");
            // Kyori1 to Kyori6 use I:0003:0003 here, while KISYU_SEISEKI and CHOKYO_SEISEKI
            // declare the same names with I:0006:0006.
            umaSbc.Append("Kyori1Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori1Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori1Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori1Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori1Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori1Chakukaisu6           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori2Chakukaisu6           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori3Chakukaisu6           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori4Chakukaisu6           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori5Chakukaisu6           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu1           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu2           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu3           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu4           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu5           varchar(I:0003:0003),");
            umaSbc.Append("Kyori6Chakukaisu6           varchar(I:0003:0003),");
            // Kyakusitu1 to Kyakusitu4 and RaceCount close the column list before the key.
            umaSbc.Append("Kyakusitu1                  varchar(I:0003:0003),");
            umaSbc.Append("Kyakusitu2                  varchar(I:0003:0003),");
            umaSbc.Append("Kyakusitu3                  varchar(I:0003:0003),");
            umaSbc.Append("Kyakusitu4                  varchar(I:0003:0003),");
            umaSbc.Append("RaceCount                   varchar(I:0003:0003),");
            // Single-column key. This clause closes both the key list and the column list, so it
            // must stay last.
            umaSbc.Append("PRIMARY KEY (KettoNum))");
            sql = umaSbc.ToString().Replace("\\s+", " ");
            // N_UMA and then S_UMA are added.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_UMA"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_UMA"));


            //--------------------------------
            // 騎手基本
            //--------------------------------

            var kisyuSbc = new StringBuilder();
            // KISYU is keyed on KisyuCode, which uses I:0005:0005. KisyuCode has the same spec in
            // UMA_RACE and KISYU_SEISEKI, and so do AtoKisyuCode and MaeKisyuCode in KISYU_CHANGE.
            kisyuSbc.Append("CREATE TABLE TARGET_TABLE (");
            kisyuSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            kisyuSbc.Append("DataKubun                   varchar(I:0001:0001),");
            kisyuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            kisyuSbc.Append("KisyuCode                   varchar(I:0005:0005) NOT NULL,");
            kisyuSbc.Append("DelKubun                    varchar(I:0001:0001),");
            kisyuSbc.Append("IssueDate                   varchar(I:0008:0008),");
            kisyuSbc.Append("DelDate                     varchar(I:0008:0008),");
            kisyuSbc.Append("BirthDate                   varchar(I:0008:0008),");
            kisyuSbc.Append("KisyuName                   varchar(N:0034:0051),");
            // This Reserved column uses N:0034:0051, the same spec as KisyuName just above it.
            kisyuSbc.Append("Reserved                    varchar(N:0034:0051),");
            kisyuSbc.Append("KisyuNameKana               varchar(K:0030:0090),");
            kisyuSbc.Append("KisyuRyakusyo               varchar(N:0008:0012),");
            kisyuSbc.Append("KisyuNameEng                varchar(S:0080:0080),");
            kisyuSbc.Append("SexCD                       varchar(I:0001:0001),");
            kisyuSbc.Append("SikakuCD                    varchar(I:0001:0001),");
            kisyuSbc.Append("MinaraiCD                   varchar(I:0001:0001),");
            kisyuSbc.Append("TozaiCD                     varchar(I:0001:0001),");
            kisyuSbc.Append("Syotai                      varchar(N:0020:0030),");
            kisyuSbc.Append("ChokyosiCode                varchar(I:0005:0005),");
            kisyuSbc.Append("ChokyosiRyakusyo            varchar(N:0008:0012),");
            // Two groups of six columns each, prefixed HatuKiJyo1 and HatuKiJyo2: an id with
            // I:0016:0016, SyussoTosu, KettoNum, Bamei, KakuteiJyuni and IJyoCD.
            kisyuSbc.Append("HatuKiJyo1Hatukijyoid       varchar(I:0016:0016),");
            kisyuSbc.Append("HatuKiJyo1SyussoTosu        varchar(I:0002:0002),");
            kisyuSbc.Append("HatuKiJyo1KettoNum          varchar(I:0010:0010),");
            kisyuSbc.Append("HatuKiJyo1Bamei             varchar(N:0036:0054),");
            kisyuSbc.Append("HatuKiJyo1KakuteiJyuni      varchar(I:0002:0002),");
            kisyuSbc.Append("HatuKiJyo1IJyoCD            varchar(I:0001:0001),");
            kisyuSbc.Append("HatuKiJyo2Hatukijyoid       varchar(I:0016:0016),");
            kisyuSbc.Append("HatuKiJyo2SyussoTosu        varchar(I:0002:0002),");
            kisyuSbc.Append("HatuKiJyo2KettoNum          varchar(I:0010:0010),");
            kisyuSbc.Append("HatuKiJyo2Bamei             varchar(N:0036:0054),");
            kisyuSbc.Append("HatuKiJyo2KakuteiJyuni      varchar(I:0002:0002),");
            kisyuSbc.Append("HatuKiJyo2IJyoCD            varchar(I:0001:0001),");
            // The HatuSyori groups have four columns each: id, SyussoTosu, KettoNum and Bamei.
            // They have no KakuteiJyuni or IJyoCD, unlike the HatuKiJyo groups.
            kisyuSbc.Append("HatuSyori1Hatusyoriid       varchar(I:0016:0016),");
            kisyuSbc.Append("HatuSyori1SyussoTosu        varchar(I:0002:0002),");
            kisyuSbc.Append("HatuSyori1KettoNum          varchar(I:0010:0010),");
            kisyuSbc.Append("HatuSyori1Bamei             varchar(N:0036:0054),");
            kisyuSbc.Append("HatuSyori2Hatusyoriid       varchar(I:0016:0016),");
            kisyuSbc.Append("HatuSyori2SyussoTosu        varchar(I:0002:0002),");
            kisyuSbc.Append("HatuSyori2KettoNum          varchar(I:0010:0010),");
            kisyuSbc.Append("HatuSyori2Bamei             varchar(N:0036:0054),");
            // Three SaikinJyusyo groups of nine columns each. CHOKYO declares the same 27 names
            // with the same specs, but as a separate literal.
            kisyuSbc.Append("SaikinJyusyo1SaikinJyusyoid varchar(I:0016:0016),");
            kisyuSbc.Append("SaikinJyusyo1Hondai         varchar(N:0060:0090),");
            kisyuSbc.Append("SaikinJyusyo1Ryakusyo10     varchar(N:0020:0030),");
            kisyuSbc.Append("SaikinJyusyo1Ryakusyo6      varchar(N:0012:0018),");
            kisyuSbc.Append("SaikinJyusyo1Ryakusyo3      varchar(N:0006:0009),");
            kisyuSbc.Append("SaikinJyusyo1GradeCD        varchar(S:0001:0001),");
            kisyuSbc.Append("SaikinJyusyo1SyussoTosu     varchar(I:0002:0002),");
            kisyuSbc.Append("SaikinJyusyo1KettoNum       varchar(I:0010:0010),");
            kisyuSbc.Append("SaikinJyusyo1Bamei          varchar(N:0036:0054),");
            kisyuSbc.Append("SaikinJyusyo2SaikinJyusyoid varchar(I:0016:0016),");
            kisyuSbc.Append("SaikinJyusyo2Hondai         varchar(N:0060:0090),");
            kisyuSbc.Append("SaikinJyusyo2Ryakusyo10     varchar(N:0020:0030),");
            kisyuSbc.Append("SaikinJyusyo2Ryakusyo6      varchar(N:0012:0018),");
            kisyuSbc.Append("SaikinJyusyo2Ryakusyo3      varchar(N:0006:0009),");
            kisyuSbc.Append("SaikinJyusyo2GradeCD        varchar(S:0001:0001),");
            kisyuSbc.Append("SaikinJyusyo2SyussoTosu     varchar(I:0002:0002),");
            kisyuSbc.Append("SaikinJyusyo2KettoNum       varchar(I:0010:0010),");
            kisyuSbc.Append("SaikinJyusyo2Bamei          varchar(N:0036:0054),");
            kisyuSbc.Append("SaikinJyusyo3SaikinJyusyoid varchar(I:0016:0016),");
            kisyuSbc.Append("SaikinJyusyo3Hondai         varchar(N:0060:0090),");
            kisyuSbc.Append("SaikinJyusyo3Ryakusyo10     varchar(N:0020:0030),");
            kisyuSbc.Append("SaikinJyusyo3Ryakusyo6      varchar(N:0012:0018),");
            kisyuSbc.Append("SaikinJyusyo3Ryakusyo3      varchar(N:0006:0009),");
            kisyuSbc.Append("SaikinJyusyo3GradeCD        varchar(S:0001:0001),");
            kisyuSbc.Append("SaikinJyusyo3SyussoTosu     varchar(I:0002:0002),");
            kisyuSbc.Append("SaikinJyusyo3KettoNum       varchar(I:0010:0010),");
            kisyuSbc.Append("SaikinJyusyo3Bamei          varchar(N:0036:0054),");
            // Single-column key on KisyuCode.
            kisyuSbc.Append("PRIMARY KEY (KisyuCode))");
            sql = kisyuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_KISYU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_KISYU"));


            //--------------------------------
            // 騎手成績
            //--------------------------------

            var kisyuSeisekiSbc = new StringBuilder();
            // This layout starts at MakeDate with no RecordSpec or DataKubun. Its key is KisyuCode
            // plus Num, so one KisyuCode can have several rows as long as Num differs.
            kisyuSeisekiSbc.Append("CREATE TABLE TARGET_TABLE (");
            kisyuSeisekiSbc.Append("MakeDate                    varchar(I:0008:0008),");
            kisyuSeisekiSbc.Append("KisyuCode                   varchar(I:0005:0005) NOT NULL,");
            // Num uses I:0001:0001 here and in CHOKYO_SEISEKI, while Num in TOKU uses I:0003:0003.
            kisyuSeisekiSbc.Append("Num                         varchar(I:0001:0001) NOT NULL,");
            kisyuSeisekiSbc.Append("SetYear                     varchar(I:0004:0004),");
            kisyuSeisekiSbc.Append("HonSyokinHeichi             varchar(I:0010:0010),");
            kisyuSeisekiSbc.Append("HonSyokinSyogai             varchar(I:0010:0010),");
            kisyuSeisekiSbc.Append("FukaSyokinHeichi            varchar(I:0010:0010),");
            kisyuSeisekiSbc.Append("FukaSyokinSyogai            varchar(I:0010:0010),");
            // Chakukaisu groups of six follow. The groups are Heichi, Syogai, Jyo1 to Jyo20 and
            // Kyori1 to Kyori6, which is 28 groups and 168 columns, all I:0006:0006.
            // CHOKYO_SEISEKI repeats the whole list.
            kisyuSeisekiSbc.Append("HeichiChakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("HeichiChakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("HeichiChakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("HeichiChakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("HeichiChakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("HeichiChakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("SyogaiChakukaisu6           varchar(I:0006:0006),");
            // Jyo1 to Jyo20 each get six Chakukaisu columns, 120 columns in all.
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo1Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo2Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo3Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo4Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo5Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo6Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo7Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo8Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu1             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu2             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu3             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu4             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu5             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo9Chakukaisu6             varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo10Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo11Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo12Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo13Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo14Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo15Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo16Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo17Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo18Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo19Chakukaisu6            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu1            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu2            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu3            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu4            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu5            varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Jyo20Chakukaisu6            varchar(I:0006:0006),");
            // Kyori1 to Kyori6 close the list. Their spec differs from the same names in UMA.
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori1Chakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori2Chakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori3Chakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori4Chakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori5Chakukaisu6           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu1           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu2           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu3           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu4           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu5           varchar(I:0006:0006),");
            kisyuSeisekiSbc.Append("Kyori6Chakukaisu6           varchar(I:0006:0006),");
            // Two-column key, KisyuCode then Num. Both are NOT NULL above.
            kisyuSeisekiSbc.Append("PRIMARY KEY (KisyuCode,Num))");
            sql = kisyuSeisekiSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_KISYU_SEISEKI"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_KISYU_SEISEKI"));


            //--------------------------------
            // 調教師基本
            //--------------------------------
            
            var choSbc = new StringBuilder();
            // CHOKYO is keyed on ChokyosiCode. It has the name, kana, English name and Syotai
            // columns and the three SaikinJyusyo groups, but nothing like the HatuKiJyo or
            // HatuSyori groups of KISYU.
            choSbc.Append("CREATE TABLE TARGET_TABLE (");
            choSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            choSbc.Append("DataKubun                   varchar(I:0001:0001),");
            choSbc.Append("MakeDate                    varchar(I:0008:0008),");
            choSbc.Append("ChokyosiCode                varchar(I:0005:0005) NOT NULL,");
            choSbc.Append("DelKubun                    varchar(I:0001:0001),");
            choSbc.Append("IssueDate                   varchar(I:0008:0008),");
            choSbc.Append("DelDate                     varchar(I:0008:0008),");
            choSbc.Append("BirthDate                   varchar(I:0008:0008),");
            choSbc.Append("ChokyosiName                varchar(N:0034:0051),");
            choSbc.Append("ChokyosiNameKana            varchar(K:0030:0090),");
            choSbc.Append("ChokyosiRyakusyo            varchar(N:0008:0012),");
            choSbc.Append("ChokyosiNameEng             varchar(S:0080:0080),");
            choSbc.Append("SexCD                       varchar(I:0001:0001),");
            choSbc.Append("TozaiCD                     varchar(I:0001:0001),");
            choSbc.Append("Syotai                      varchar(N:0020:0030),");
            choSbc.Append("SaikinJyusyo1SaikinJyusyoid varchar(I:0016:0016),");
            choSbc.Append("SaikinJyusyo1Hondai         varchar(N:0060:0090),");
            choSbc.Append("SaikinJyusyo1Ryakusyo10     varchar(N:0020:0030),");
            choSbc.Append("SaikinJyusyo1Ryakusyo6      varchar(N:0012:0018),");
            choSbc.Append("SaikinJyusyo1Ryakusyo3      varchar(N:0006:0009),");
            choSbc.Append("SaikinJyusyo1GradeCD        varchar(S:0001:0001),");
            choSbc.Append("SaikinJyusyo1SyussoTosu     varchar(I:0002:0002),");
            choSbc.Append("SaikinJyusyo1KettoNum       varchar(I:0010:0010),");
            choSbc.Append("SaikinJyusyo1Bamei          varchar(N:0036:0054),");
            choSbc.Append("SaikinJyusyo2SaikinJyusyoid varchar(I:0016:0016),");
            choSbc.Append("SaikinJyusyo2Hondai         varchar(N:0060:0090),");
            choSbc.Append("SaikinJyusyo2Ryakusyo10     varchar(N:0020:0030),");
            choSbc.Append("SaikinJyusyo2Ryakusyo6      varchar(N:0012:0018),");
            choSbc.Append("SaikinJyusyo2Ryakusyo3      varchar(N:0006:0009),");
            choSbc.Append("SaikinJyusyo2GradeCD        varchar(S:0001:0001),");
            choSbc.Append("SaikinJyusyo2SyussoTosu     varchar(I:0002:0002),");
            choSbc.Append("SaikinJyusyo2KettoNum       varchar(I:0010:0010),");
            choSbc.Append("SaikinJyusyo2Bamei          varchar(N:0036:0054),");
            choSbc.Append("SaikinJyusyo3SaikinJyusyoid varchar(I:0016:0016),");
            choSbc.Append("SaikinJyusyo3Hondai         varchar(N:0060:0090),");
            choSbc.Append("SaikinJyusyo3Ryakusyo10     varchar(N:0020:0030),");
            choSbc.Append("SaikinJyusyo3Ryakusyo6      varchar(N:0012:0018),");
            choSbc.Append("SaikinJyusyo3Ryakusyo3      varchar(N:0006:0009),");
            choSbc.Append("SaikinJyusyo3GradeCD        varchar(S:0001:0001),");
            choSbc.Append("SaikinJyusyo3SyussoTosu     varchar(I:0002:0002),");
            choSbc.Append("SaikinJyusyo3KettoNum       varchar(I:0010:0010),");
            choSbc.Append("SaikinJyusyo3Bamei          varchar(N:0036:0054),");
            choSbc.Append("PRIMARY KEY (ChokyosiCode))");
            sql = choSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_CHOKYO"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_CHOKYO"));


            //--------------------------------
            // 調教師成績
            //--------------------------------

            var choSeisekiSbc = new StringBuilder();
            // The column list matches KISYU_SEISEKI exactly, except that the first key column is
            // ChokyosiCode instead of KisyuCode. The key is ChokyosiCode plus Num.
            choSeisekiSbc.Append("CREATE TABLE TARGET_TABLE (");
            choSeisekiSbc.Append("MakeDate                    varchar(I:0008:0008),");
            choSeisekiSbc.Append("ChokyosiCode                varchar(I:0005:0005) NOT NULL,");
            choSeisekiSbc.Append("Num                         varchar(I:0001:0001) NOT NULL,");
            choSeisekiSbc.Append("SetYear                     varchar(I:0004:0004),");
            choSeisekiSbc.Append("HonSyokinHeichi             varchar(I:0010:0010),");
            choSeisekiSbc.Append("HonSyokinSyogai             varchar(I:0010:0010),");
            choSeisekiSbc.Append("FukaSyokinHeichi            varchar(I:0010:0010),");
            choSeisekiSbc.Append("FukaSyokinSyogai            varchar(I:0010:0010),");
            choSeisekiSbc.Append("HeichiChakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("HeichiChakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("HeichiChakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("HeichiChakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("HeichiChakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("HeichiChakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("SyogaiChakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo1Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo2Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo3Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo4Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo5Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo6Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo7Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo8Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu1             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu2             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu3             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu4             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu5             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo9Chakukaisu6             varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo10Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo11Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo12Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo13Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo14Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo15Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo16Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo17Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo18Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo19Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu1            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu2            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu3            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu4            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu5            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Jyo20Chakukaisu6            varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori1Chakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori2Chakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori3Chakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori4Chakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori5Chakukaisu6           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu1           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu2           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu3           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu4           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu5           varchar(I:0006:0006),");
            choSeisekiSbc.Append("Kyori6Chakukaisu6           varchar(I:0006:0006),");
            // Two-column key, ChokyosiCode then Num.
            choSeisekiSbc.Append("PRIMARY KEY (ChokyosiCode,Num))");
            sql = choSeisekiSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_CHOKYO_SEISEKI"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_CHOKYO_SEISEKI"));


            //--------------------------------
            // 生産者基本
            //--------------------------------
            
            var seisanSbc = new StringBuilder();
            // SEISAN is keyed on BreederCode, which uses I:0008:0008 here, in UMA and in SANKU.
            // Its H_ and R_ groups have the same names and specs as in BANUSI.
            seisanSbc.Append("CREATE TABLE TARGET_TABLE (");
            seisanSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            seisanSbc.Append("DataKubun                   varchar(I:0001:0001),");
            seisanSbc.Append("MakeDate                    varchar(I:0008:0008),");
            seisanSbc.Append("BreederCode                 varchar(I:0008:0008) NOT NULL,");
            // BreederName_Co and BreederName share R:0072:0108. BreederNameEng uses R:0168:0252,
            // where 168 × 1.5 = 252.
            seisanSbc.Append("BreederName_Co              varchar(R:0072:0108),");
            seisanSbc.Append("BreederName                 varchar(R:0072:0108),");
            seisanSbc.Append("BreederNameKana             varchar(K:0072:0216),");
            seisanSbc.Append("BreederNameEng              varchar(R:0168:0252),");
            seisanSbc.Append("Address                     varchar(N:0020:0030),");
            // The H_ group has nine columns: SetYear, HonSyokinTotal, FukaSyokin and ChakuKaisu1
            // to ChakuKaisu6.
            seisanSbc.Append("H_SetYear                   varchar(I:0004:0004),");
            seisanSbc.Append("H_HonSyokinTotal            varchar(I:0010:0010),");
            seisanSbc.Append("H_FukaSyokin                varchar(I:0010:0010),");
            seisanSbc.Append("H_ChakuKaisu1               varchar(I:0006:0006),");
            seisanSbc.Append("H_ChakuKaisu2               varchar(I:0006:0006),");
            seisanSbc.Append("H_ChakuKaisu3               varchar(I:0006:0006),");
            seisanSbc.Append("H_ChakuKaisu4               varchar(I:0006:0006),");
            seisanSbc.Append("H_ChakuKaisu5               varchar(I:0006:0006),");
            seisanSbc.Append("H_ChakuKaisu6               varchar(I:0006:0006),");
            // The R_ group repeats the nine H_ columns name for name, with the prefix R_.
            seisanSbc.Append("R_SetYear                   varchar(I:0004:0004),");
            seisanSbc.Append("R_HonSyokinTotal            varchar(I:0010:0010),");
            seisanSbc.Append("R_FukaSyokin                varchar(I:0010:0010),");
            seisanSbc.Append("R_ChakuKaisu1               varchar(I:0006:0006),");
            seisanSbc.Append("R_ChakuKaisu2               varchar(I:0006:0006),");
            seisanSbc.Append("R_ChakuKaisu3               varchar(I:0006:0006),");
            seisanSbc.Append("R_ChakuKaisu4               varchar(I:0006:0006),");
            seisanSbc.Append("R_ChakuKaisu5               varchar(I:0006:0006),");
            seisanSbc.Append("R_ChakuKaisu6               varchar(I:0006:0006),");
            // Single-column key on BreederCode.
            seisanSbc.Append("PRIMARY KEY (BreederCode))");
            sql = seisanSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_SEISAN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_SEISAN"));


            //--------------------------------
            // 馬主基本
            //--------------------------------
            
            var banSbc = new StringBuilder();
            // BANUSI is keyed on BanusiCode, I:0006:0006, the same spec as BanusiCode in UMA_RACE
            // and UMA.
            banSbc.Append("CREATE TABLE TARGET_TABLE (");
            banSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            banSbc.Append("DataKubun                   varchar(I:0001:0001),");
            banSbc.Append("MakeDate                    varchar(I:0008:0008),");
            banSbc.Append("BanusiCode                  varchar(I:0006:0006) NOT NULL,");
            // BanusiName_Co and BanusiName share R:0064:0096, the same spec as BanusiName in
            // UMA_RACE and UMA.
            banSbc.Append("BanusiName_Co               varchar(R:0064:0096),");
            banSbc.Append("BanusiName                  varchar(R:0064:0096),");
            banSbc.Append("BanusiNameKana              varchar(K:0050:0150),");
            banSbc.Append("BanusiNameEng               varchar(R:0100:0150),");
            banSbc.Append("Fukusyoku                   varchar(N:0060:0090),");
            banSbc.Append("H_SetYear                   varchar(I:0004:0004),");
            banSbc.Append("H_HonSyokinTotal            varchar(I:0010:0010),");
            banSbc.Append("H_FukaSyokin                varchar(I:0010:0010),");
            banSbc.Append("H_ChakuKaisu1               varchar(I:0006:0006),");
            banSbc.Append("H_ChakuKaisu2               varchar(I:0006:0006),");
            banSbc.Append("H_ChakuKaisu3               varchar(I:0006:0006),");
            banSbc.Append("H_ChakuKaisu4               varchar(I:0006:0006),");
            banSbc.Append("H_ChakuKaisu5               varchar(I:0006:0006),");
            banSbc.Append("H_ChakuKaisu6               varchar(I:0006:0006),");
            banSbc.Append("R_SetYear                   varchar(I:0004:0004),");
            banSbc.Append("R_HonSyokinTotal            varchar(I:0010:0010),");
            banSbc.Append("R_FukaSyokin                varchar(I:0010:0010),");
            banSbc.Append("R_ChakuKaisu1               varchar(I:0006:0006),");
            banSbc.Append("R_ChakuKaisu2               varchar(I:0006:0006),");
            banSbc.Append("R_ChakuKaisu3               varchar(I:0006:0006),");
            banSbc.Append("R_ChakuKaisu4               varchar(I:0006:0006),");
            banSbc.Append("R_ChakuKaisu5               varchar(I:0006:0006),");
            banSbc.Append("R_ChakuKaisu6               varchar(I:0006:0006),");
            // Single-column key on BanusiCode. The N_BANUSI and S_BANUSI pair is the last pair
            // before the N_-only HANSYOKU and SANKU statements.
            banSbc.Append("PRIMARY KEY (BanusiCode))");
            sql = banSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_BANUSI"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_BANUSI"));


            //--------------------------------
            // 繁殖馬マスタ
            //--------------------------------
            
            var hansyokuSbc = new StringBuilder();
            // HANSYOKU is keyed on HansyokuNum, and it is added only under an N_ name.
            hansyokuSbc.Append("CREATE TABLE TARGET_TABLE (");
            hansyokuSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            hansyokuSbc.Append("DataKubun                   varchar(I:0001:0001),");
            hansyokuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            // HansyokuNum is the key, while KettoNum is a nullable, unkeyed column here. Reserved
            // uses I:0008:0008.
            hansyokuSbc.Append("HansyokuNum                 varchar(I:0010:0010) NOT NULL,");
            hansyokuSbc.Append("Reserved                    varchar(I:0008:0008),");
            hansyokuSbc.Append("KettoNum                    varchar(I:0010:0010),");
            hansyokuSbc.Append("DelKubun                    varchar(I:0001:0001),");
            hansyokuSbc.Append("Bamei                       varchar(R:0036:0054),");
            hansyokuSbc.Append("BameiKana                   varchar(K:0040:0120),");
            hansyokuSbc.Append("BameiEng                    varchar(R:0080:0120),");
            hansyokuSbc.Append("BirthYear                   varchar(I:0004:0004),");
            hansyokuSbc.Append("SexCD                       varchar(I:0001:0001),");
            hansyokuSbc.Append("HinsyuCD                    varchar(I:0001:0001),");
            hansyokuSbc.Append("KeiroCD                     varchar(I:0002:0002),");
            hansyokuSbc.Append("HansyokuMochiKubun          varchar(I:0001:0001),");
            hansyokuSbc.Append("ImportYear                  varchar(I:0004:0004),");
            hansyokuSbc.Append("SanchiName                  varchar(N:0020:0030),");
            // HansyokuFNum and HansyokuMNum use I:0010:0010. SALE declares the same two names with
            // the same spec.
            hansyokuSbc.Append("HansyokuFNum                varchar(I:0010:0010),");
            hansyokuSbc.Append("HansyokuMNum                varchar(I:0010:0010),");
            hansyokuSbc.Append("PRIMARY KEY (HansyokuNum))");
            sql = hansyokuSbc.ToString().Replace("\\s+", " ");
            // Only N_HANSYOKU is added; this layout has no S_ statement.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HANSYOKU"));


            //--------------------------------
            // 産駒マスタ
            //--------------------------------

            var sankuSbc = new StringBuilder();
            // SANKU is keyed on KettoNum alone and, like HANSYOKU, is added only under N_.
            sankuSbc.Append("CREATE TABLE TARGET_TABLE (");
            sankuSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            sankuSbc.Append("DataKubun                   varchar(I:0001:0001),");
            sankuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            sankuSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            sankuSbc.Append("BirthDate                   varchar(I:0008:0008),");
            sankuSbc.Append("SexCD                       varchar(I:0001:0001),");
            sankuSbc.Append("HinsyuCD                    varchar(I:0001:0001),");
            sankuSbc.Append("KeiroCD                     varchar(I:0002:0002),");
            sankuSbc.Append("SankuMochiKubun             varchar(I:0001:0001),");
            sankuSbc.Append("ImportYear                  varchar(I:0004:0004),");
            sankuSbc.Append("BreederCode                 varchar(I:0008:0008),");
            sankuSbc.Append("SanchiName                  varchar(N:0020:0030),");
            // Fourteen lineage columns, FNum through MMMNum, all I:0010:0010: two with one-letter
            // prefixes, four with two and eight with three.
            sankuSbc.Append("FNum                        varchar(I:0010:0010),");
            sankuSbc.Append("MNum                        varchar(I:0010:0010),");
            sankuSbc.Append("FFNum                       varchar(I:0010:0010),");
            sankuSbc.Append("FMNum                       varchar(I:0010:0010),");
            sankuSbc.Append("MFNum                       varchar(I:0010:0010),");
            sankuSbc.Append("MMNum                       varchar(I:0010:0010),");
            sankuSbc.Append("FFFNum                      varchar(I:0010:0010),");
            sankuSbc.Append("FFMNum                      varchar(I:0010:0010),");
            sankuSbc.Append("FMFNum                      varchar(I:0010:0010),");
            sankuSbc.Append("FMMNum                      varchar(I:0010:0010),");
            sankuSbc.Append("MFFNum                      varchar(I:0010:0010),");
            sankuSbc.Append("MFMNum                      varchar(I:0010:0010),");
            sankuSbc.Append("MMFNum                      varchar(I:0010:0010),");
            sankuSbc.Append("MMMNum                      varchar(I:0010:0010),");
            sankuSbc.Append("PRIMARY KEY (KettoNum))");
            sql = sankuSbc.ToString().Replace("\\s+", " ");
            // Only N_SANKU is added.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_SANKU"));


            //--------------------------------
            // レコード情報
            //--------------------------------
            
            var recordSbc = new StringBuilder();
            // The key has ten columns, RecInfoKubun, the five columns, TokuNum, SyubetuCD, Kyori
            // and TrackCD, and all ten are NOT NULL here. In RACE, TokuNum, SyubetuCD, Kyori and
            // TrackCD are nullable and outside the key.
            recordSbc.Append("CREATE TABLE TARGET_TABLE (");
            recordSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            recordSbc.Append("DataKubun                   varchar(I:0001:0001),");
            recordSbc.Append("MakeDate                    varchar(I:0008:0008),");
            recordSbc.Append("RecInfoKubun                varchar(I:0001:0001) NOT NULL,");
            recordSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            recordSbc.Append("MonthDay                    varchar(I:0004:0004),");
            recordSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            recordSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            recordSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            recordSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            // TokuNum is NOT NULL here only because it is part of this table's key.
            recordSbc.Append("TokuNum                     varchar(I:0004:0004) NOT NULL,");
            recordSbc.Append("Hondai                      varchar(N:0060:0090),");
            recordSbc.Append("GradeCD                     varchar(S:0001:0001),");
            recordSbc.Append("SyubetuCD                   varchar(I:0002:0002) NOT NULL,");
            recordSbc.Append("Kyori                       varchar(I:0004:0004) NOT NULL,");
            recordSbc.Append("TrackCD                     varchar(I:0002:0002) NOT NULL,");
            recordSbc.Append("RecKubun                    varchar(I:0001:0001),");
            recordSbc.Append("RecTime                     varchar(I:0004:0004),");
            recordSbc.Append("TenkoCD                     varchar(I:0001:0001),");
            recordSbc.Append("SibaBabaCD                  varchar(I:0001:0001),");
            recordSbc.Append("DirtBabaCD                  varchar(I:0001:0001),");
            // Three RecUma groups of nine columns each: KettoNum, Bamei, UmaKigoCD, SexCD,
            // ChokyosiCode, ChokyosiName, Futan, KisyuCode and KisyuName, numbered 1 to 3.
            recordSbc.Append("RecUmaKettoNum1             varchar(I:0010:0010),");
            recordSbc.Append("RecUmaBamei1                varchar(N:0036:0054),");
            recordSbc.Append("RecUmaUmaKigoCD1            varchar(I:0002:0002),");
            recordSbc.Append("RecUmaSexCD1                varchar(I:0001:0001),");
            recordSbc.Append("RecUmaChokyosiCode1         varchar(I:0005:0005),");
            recordSbc.Append("RecUmaChokyosiName1         varchar(N:0034:0051),");
            recordSbc.Append("RecUmaFutan1                varchar(I:0003:0003),");
            recordSbc.Append("RecUmaKisyuCode1            varchar(I:0005:0005),");
            recordSbc.Append("RecUmaKisyuName1            varchar(N:0034:0051),");
            recordSbc.Append("RecUmaKettoNum2             varchar(I:0010:0010),");
            recordSbc.Append("RecUmaBamei2                varchar(N:0036:0054),");
            recordSbc.Append("RecUmaUmaKigoCD2            varchar(I:0002:0002),");
            recordSbc.Append("RecUmaSexCD2                varchar(I:0001:0001),");
            recordSbc.Append("RecUmaChokyosiCode2         varchar(I:0005:0005),");
            recordSbc.Append("RecUmaChokyosiName2         varchar(N:0034:0051),");
            recordSbc.Append("RecUmaFutan2                varchar(I:0003:0003),");
            recordSbc.Append("RecUmaKisyuCode2            varchar(I:0005:0005),");
            recordSbc.Append("RecUmaKisyuName2            varchar(N:0034:0051),");
            recordSbc.Append("RecUmaKettoNum3             varchar(I:0010:0010),");
            recordSbc.Append("RecUmaBamei3                varchar(N:0036:0054),");
            recordSbc.Append("RecUmaUmaKigoCD3            varchar(I:0002:0002),");
            recordSbc.Append("RecUmaSexCD3                varchar(I:0001:0001),");
            recordSbc.Append("RecUmaChokyosiCode3         varchar(I:0005:0005),");
            recordSbc.Append("RecUmaChokyosiName3         varchar(N:0034:0051),");
            recordSbc.Append("RecUmaFutan3                varchar(I:0003:0003),");
            recordSbc.Append("RecUmaKisyuCode3            varchar(I:0005:0005),");
            recordSbc.Append("RecUmaKisyuName3            varchar(N:0034:0051),");
			// With ten key columns, two rows that differ in any single key column, for example
			// only RecInfoKubun or only TrackCD, are both accepted. Only a full ten-column match
			// is rejected.
			recordSbc.Append("PRIMARY KEY (RecInfoKubun,Year,JyoCD,Kaiji,Nichiji,RaceNum,TokuNum,SyubetuCD,Kyori,TrackCD))");
            sql = recordSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_RECORD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_RECORD"));


            //--------------------------------
            // 坂路情報
            //--------------------------------
            
            var hanroSbc = new StringBuilder();
            // HANRO has none of the five-column key. It is keyed on TresenKubun, ChokyoDate,
            // ChokyoTime and KettoNum, all NOT NULL, and WOOD_CHIP uses the same four-column key.
            hanroSbc.Append("CREATE TABLE TARGET_TABLE (");
            hanroSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            hanroSbc.Append("DataKubun                   varchar(I:0001:0001),");
            hanroSbc.Append("MakeDate                    varchar(I:0008:0008),");
            hanroSbc.Append("TresenKubun                 varchar(I:0001:0001) NOT NULL,");
            hanroSbc.Append("ChokyoDate                  varchar(I:0008:0008) NOT NULL,");
            hanroSbc.Append("ChokyoTime                  varchar(I:0004:0004) NOT NULL,");
            hanroSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            // The time columns run downward: HaronTime4 with LapTime4, HaronTime3 with LapTime3,
            // HaronTime2 with LapTime2, and then LapTime1 on its own. WOOD_CHIP uses the same
            // pattern from 10 down.
            hanroSbc.Append("HaronTime4                  varchar(I:0004:0004),");
            hanroSbc.Append("LapTime4                    varchar(I:0003:0003),");
            hanroSbc.Append("HaronTime3                  varchar(I:0004:0004),");
            hanroSbc.Append("LapTime3                    varchar(I:0003:0003),");
            hanroSbc.Append("HaronTime2                  varchar(I:0004:0004),");
            hanroSbc.Append("LapTime2                    varchar(I:0003:0003),");
            hanroSbc.Append("LapTime1                    varchar(I:0003:0003),");
            hanroSbc.Append("PRIMARY KEY (TresenKubun,ChokyoDate,ChokyoTime,KettoNum))");
            sql = hanroSbc.ToString().Replace("\\s+", " ");
            // Only N_HANRO is added.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_HANRO"));


            //--------------------------------
            // 馬体重情報
            //--------------------------------
            
            var bataijyuSbc = new StringBuilder();
            // BATAIJYU is added only under an S_ name. It keys on the five columns, so each table
            // holds one row per combination carrying up to eighteen slots.
            bataijyuSbc.Append("CREATE TABLE TARGET_TABLE (");
            bataijyuSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            bataijyuSbc.Append("DataKubun                   varchar(I:0001:0001),");
            bataijyuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            bataijyuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            bataijyuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            bataijyuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            bataijyuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            bataijyuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            bataijyuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            bataijyuSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            // Eighteen groups of five columns: Umaban, Bamei, BaTaijyu, ZogenFugo and ZogenSa,
            // numbered 1 to 18. A value beyond slot 18 has no column.
            bataijyuSbc.Append("Umaban1                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei1                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu1                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo1                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa1                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban2                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei2                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu2                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo2                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa2                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban3                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei3                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu3                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo3                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa3                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban4                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei4                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu4                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo4                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa4                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban5                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei5                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu5                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo5                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa5                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban6                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei6                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu6                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo6                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa6                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban7                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei7                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu7                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo7                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa7                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban8                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei8                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu8                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo8                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa8                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban9                     varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei9                      varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu9                   varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo9                  varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa9                    varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban10                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei10                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu10                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo10                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa10                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban11                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei11                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu11                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo11                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa11                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban12                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei12                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu12                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo12                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa12                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban13                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei13                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu13                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo13                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa13                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban14                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei14                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu14                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo14                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa14                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban15                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei15                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu15                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo15                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa15                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban16                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei16                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu16                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo16                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa16                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban17                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei17                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu17                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo17                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa17                   varchar(S:0003:0003),");
            bataijyuSbc.Append("Umaban18                    varchar(I:0002:0002),");
            bataijyuSbc.Append("Bamei18                     varchar(N:0036:0054),");
            bataijyuSbc.Append("BaTaijyu18                  varchar(S:0003:0003),");
            bataijyuSbc.Append("ZogenFugo18                 varchar(S:0001:0001),");
            bataijyuSbc.Append("ZogenSa18                   varchar(S:0003:0003),");
			bataijyuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = bataijyuSbc.ToString().Replace("\\s+", " ");
            // Only S_BATAIJYU is added; this is the first S_-only layout in the method.
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_BATAIJYU"));


            //--------------------------------
            // 天候馬場状態情報
            //--------------------------------
            
            var tenkoBabaSbc = new StringBuilder();
            // TENKO_BABA has no RaceNum column at all. Its key is Year, JyoCD, Kaiji, Nichiji,
            // HappyoTime and HenkoID, all NOT NULL.
            tenkoBabaSbc.Append("CREATE TABLE TARGET_TABLE (");
            tenkoBabaSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            tenkoBabaSbc.Append("DataKubun                   varchar(I:0001:0001),");
            tenkoBabaSbc.Append("MakeDate                    varchar(I:0008:0008),");
            tenkoBabaSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            tenkoBabaSbc.Append("MonthDay                    varchar(I:0004:0004),");
            tenkoBabaSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            tenkoBabaSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            tenkoBabaSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            // HappyoTime is NOT NULL here because it is in the key. Several rows for the same four
            // columns can therefore exist as long as HappyoTime or HenkoID differs.
            tenkoBabaSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            tenkoBabaSbc.Append("HenkoID                     varchar(I:0001:0001) NOT NULL,");
            tenkoBabaSbc.Append("AtoTenkoCD                  varchar(I:0001:0001),");
            tenkoBabaSbc.Append("AtoSibaBabaCD               varchar(I:0001:0001),");
            tenkoBabaSbc.Append("AtoDirtBabaCD               varchar(I:0001:0001),");
            tenkoBabaSbc.Append("MaeTenkoCD                  varchar(I:0001:0001),");
            tenkoBabaSbc.Append("MaeSibaBabaCD               varchar(I:0001:0001),");
            tenkoBabaSbc.Append("MaeDirtBabaCD               varchar(I:0001:0001),");
			// Two rows with the same Year, JyoCD, Kaiji, Nichiji and HappyoTime but different
			// HenkoID values are both accepted. Only a repeat of all six values is rejected.
			tenkoBabaSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,HappyoTime,HenkoID))");
            sql = tenkoBabaSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_TENKO_BABA"));


            //--------------------------------
            // 取消・除外情報
            //--------------------------------
            
            var torikesiSbc = new StringBuilder();
            // TORIKESI_JYOGAI keys on the five columns plus Umaban. HappyoTime is nullable and
            // outside the key, so a second row for the same Umaban collides with the first even if
            // its HappyoTime differs.
            torikesiSbc.Append("CREATE TABLE TARGET_TABLE (");
            torikesiSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            torikesiSbc.Append("DataKubun                   varchar(I:0001:0001),");
            torikesiSbc.Append("MakeDate                    varchar(I:0008:0008),");
            torikesiSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            torikesiSbc.Append("MonthDay                    varchar(I:0004:0004),");
            torikesiSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            torikesiSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            torikesiSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            torikesiSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            // HappyoTime here, unlike in KISYU_CHANGE below, is not part of the key.
            torikesiSbc.Append("HappyoTime                  varchar(I:0008:0008),");
            torikesiSbc.Append("Umaban                      varchar(I:0002:0002) NOT NULL,");
            torikesiSbc.Append("Bamei                       varchar(N:0036:0054),");
            torikesiSbc.Append("JiyuKubun                   varchar(I:0003:0003),");
			torikesiSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,Umaban))");
            sql = torikesiSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_TORIKESI_JYOGAI"));


            //--------------------------------
            // 騎手変更情報
            //--------------------------------

            var kisyuChangeSbc = new StringBuilder();
            // KISYU_CHANGE keys on the five columns plus HappyoTime and Umaban, so one Umaban can
            // have several rows as long as their HappyoTime values differ.
            kisyuChangeSbc.Append("CREATE TABLE TARGET_TABLE (");
            kisyuChangeSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            kisyuChangeSbc.Append("DataKubun                   varchar(I:0001:0001),");
            kisyuChangeSbc.Append("MakeDate                    varchar(I:0008:0008),");
            kisyuChangeSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            kisyuChangeSbc.Append("MonthDay                    varchar(I:0004:0004),");
            kisyuChangeSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            kisyuChangeSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            kisyuChangeSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            kisyuChangeSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            kisyuChangeSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            kisyuChangeSbc.Append("Umaban                      varchar(I:0002:0002) NOT NULL,");
            kisyuChangeSbc.Append("Bamei                       varchar(N:0036:0054),");
            // Four Ato columns and four Mae columns: Futan, KisyuCode, KisyuName and MinaraiCD,
            // each pair sharing a spec.
            kisyuChangeSbc.Append("AtoFutan                    varchar(I:0003:0003),");
            kisyuChangeSbc.Append("AtoKisyuCode                varchar(I:0005:0005),");
            kisyuChangeSbc.Append("AtoKisyuName                varchar(N:0034:0051),");
            kisyuChangeSbc.Append("AtoMinaraiCD                varchar(I:0001:0001),");
            kisyuChangeSbc.Append("MaeFutan                    varchar(I:0003:0003),");
            kisyuChangeSbc.Append("MaeKisyuCode                varchar(I:0005:0005),");
            kisyuChangeSbc.Append("MaeKisyuName                varchar(N:0034:0051),");
            kisyuChangeSbc.Append("MaeMinaraiCD                varchar(I:0001:0001),");
			// Seven-column key, with HappyoTime placed before Umaban.
			kisyuChangeSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban))");
            sql = kisyuChangeSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_KISYU_CHANGE"));
            

            //--------------------------------
            // 発走時刻変更情報
            //--------------------------------

            var jikokuChangeSbc = new StringBuilder();
            // JIKOKU_CHANGE keys on the five columns plus HappyoTime, so several rows may exist
            // for one combination at different HappyoTime values.
            jikokuChangeSbc.Append("CREATE TABLE TARGET_TABLE (");
            jikokuChangeSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            jikokuChangeSbc.Append("DataKubun                   varchar(I:0001:0001),");
            jikokuChangeSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jikokuChangeSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jikokuChangeSbc.Append("MonthDay                    varchar(I:0004:0004),");
            jikokuChangeSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jikokuChangeSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jikokuChangeSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jikokuChangeSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jikokuChangeSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            // AtoJi, AtoFun, MaeJi and MaeFun all use I:0002:0002.
            jikokuChangeSbc.Append("AtoJi                       varchar(I:0002:0002),");
            jikokuChangeSbc.Append("AtoFun                      varchar(I:0002:0002),");
            jikokuChangeSbc.Append("MaeJi                       varchar(I:0002:0002),");
            jikokuChangeSbc.Append("MaeFun                      varchar(I:0002:0002),");
			jikokuChangeSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime))");
            sql = jikokuChangeSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_HASSOU_JIKOKU_CHANGE"));


            //--------------------------------
            // コース変更情報
            //--------------------------------

            var courseChangeSbc = new StringBuilder();
            // COURSE_CHANGE keys on the five columns plus HappyoTime. It is added only as
            // S_COURSE_CHANGE, which keeps it apart from the N_-only COURSE layout further down.
            courseChangeSbc.Append("CREATE TABLE TARGET_TABLE (");
            courseChangeSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            courseChangeSbc.Append("DataKubun                   varchar(I:0001:0001),");
            courseChangeSbc.Append("MakeDate                    varchar(I:0008:0008),");
            courseChangeSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            courseChangeSbc.Append("MonthDay                    varchar(I:0004:0004),");
            courseChangeSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            courseChangeSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            courseChangeSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            courseChangeSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            courseChangeSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            courseChangeSbc.Append("AtoKyori                    varchar(I:0004:0004),");
            // These columns are named AtoTruckCD and MaeTruckCD, not ...TrackCD as in other
            // layouts; queries must use the names as declared.
            courseChangeSbc.Append("AtoTruckCD                  varchar(I:0002:0002),");
            courseChangeSbc.Append("MaeKyori                    varchar(I:0004:0004),");
            courseChangeSbc.Append("MaeTruckCD                  varchar(I:0002:0002),");
            courseChangeSbc.Append("JiyuCD                      varchar(I:0001:0001),");
			courseChangeSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime))");
            sql = courseChangeSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_COURSE_CHANGE"));


            //--------------------------------
            // 指数情報
            //--------------------------------

            var miningSbc = new StringBuilder();
            // MINING keys on the five columns, with MonthDay nullable and outside the key.
            // TAISENGATA_MINING further down has MonthDay NOT NULL and in its key.
            miningSbc.Append("CREATE TABLE TARGET_TABLE (");
            miningSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            miningSbc.Append("DataKubun                   varchar(I:0001:0001),");
            miningSbc.Append("MakeDate                    varchar(I:0008:0008),");
            miningSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            miningSbc.Append("MonthDay                    varchar(I:0004:0004),");
            miningSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            miningSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            miningSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            miningSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            miningSbc.Append("MakeHM                      varchar(I:0004:0004),");
            // Eighteen groups of four S-spec columns: Umaban, DMTime, DMGosaP and DMGosaM,
            // numbered 1 to 18.
            miningSbc.Append("Umaban1                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime1                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP1                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM1                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban2                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime2                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP2                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM2                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban3                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime3                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP3                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM3                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban4                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime4                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP4                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM4                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban5                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime5                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP5                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM5                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban6                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime6                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP6                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM6                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban7                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime7                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP7                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM7                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban8                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime8                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP8                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM8                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban9                     varchar(S:0002:0002),");
            miningSbc.Append("DMTime9                     varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP9                    varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM9                    varchar(S:0004:0004),");
            miningSbc.Append("Umaban10                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime10                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP10                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM10                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban11                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime11                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP11                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM11                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban12                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime12                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP12                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM12                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban13                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime13                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP13                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM13                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban14                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime14                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP14                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM14                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban15                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime15                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP15                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM15                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban16                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime16                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP16                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM16                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban17                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime17                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP17                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM17                   varchar(S:0004:0004),");
            miningSbc.Append("Umaban18                    varchar(S:0002:0002),");
            miningSbc.Append("DMTime18                    varchar(S:0005:0005),");
            miningSbc.Append("DMGosaP18                   varchar(S:0004:0004),");
            miningSbc.Append("DMGosaM18                   varchar(S:0004:0004),");
			// Five-column key; N_MINING and S_MINING follow.
			miningSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = miningSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_MINING"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_MINING"));


            //--------------------------------
            // スケジュール
            //--------------------------------

            var scheduleSbc = new StringBuilder();
            // SCHEDULE has no RaceNum column, and its key is Year, MonthDay, JyoCD, Kaiji and
            // Nichiji, all NOT NULL. It is added only under N_.
            scheduleSbc.Append("CREATE TABLE TARGET_TABLE (");
            scheduleSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            scheduleSbc.Append("DataKubun                   varchar(I:0001:0001),");
            scheduleSbc.Append("MakeDate                    varchar(I:0008:0008),");
            scheduleSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            scheduleSbc.Append("MonthDay                    varchar(I:0004:0004) NOT NULL,");
            scheduleSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            scheduleSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            scheduleSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            scheduleSbc.Append("YoubiCD                     varchar(I:0001:0001),");
            // Three Jyusyo groups of twelve columns each: TokuNum, Hondai, Ryakusyo10, Ryakusyo6,
            // Ryakusyo3, Nkai, GradeCD, SyubetuCD, KigoCD, JyuryoCD, Kyori and TrackCD.
            scheduleSbc.Append("Jyusyo1TokuNum              varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo1Hondai               varchar(N:0060:0090),");
            scheduleSbc.Append("Jyusyo1Ryakusyo10           varchar(N:0020:0030),");
            scheduleSbc.Append("Jyusyo1Ryakusyo6            varchar(N:0012:0018),");
            scheduleSbc.Append("Jyusyo1Ryakusyo3            varchar(N:0006:0009),");
            scheduleSbc.Append("Jyusyo1Nkai                 varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo1GradeCD              varchar(S:0001:0001),");
            scheduleSbc.Append("Jyusyo1SyubetuCD            varchar(I:0002:0002),");
            scheduleSbc.Append("Jyusyo1KigoCD               varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo1JyuryoCD             varchar(I:0001:0001),");
            scheduleSbc.Append("Jyusyo1Kyori                varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo1TrackCD              varchar(I:0002:0002),");
            scheduleSbc.Append("Jyusyo2TokuNum              varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo2Hondai               varchar(N:0060:0090),");
            scheduleSbc.Append("Jyusyo2Ryakusyo10           varchar(N:0020:0030),");
            scheduleSbc.Append("Jyusyo2Ryakusyo6            varchar(N:0012:0018),");
            scheduleSbc.Append("Jyusyo2Ryakusyo3            varchar(N:0006:0009),");
            scheduleSbc.Append("Jyusyo2Nkai                 varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo2GradeCD              varchar(S:0001:0001),");
            scheduleSbc.Append("Jyusyo2SyubetuCD            varchar(I:0002:0002),");
            scheduleSbc.Append("Jyusyo2KigoCD               varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo2JyuryoCD             varchar(I:0001:0001),");
            scheduleSbc.Append("Jyusyo2Kyori                varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo2TrackCD              varchar(I:0002:0002),");
            scheduleSbc.Append("Jyusyo3TokuNum              varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo3Hondai               varchar(N:0060:0090),");
            scheduleSbc.Append("Jyusyo3Ryakusyo10           varchar(N:0020:0030),");
            scheduleSbc.Append("Jyusyo3Ryakusyo6            varchar(N:0012:0018),");
            scheduleSbc.Append("Jyusyo3Ryakusyo3            varchar(N:0006:0009),");
            scheduleSbc.Append("Jyusyo3Nkai                 varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo3GradeCD              varchar(S:0001:0001),");
            scheduleSbc.Append("Jyusyo3SyubetuCD            varchar(I:0002:0002),");
            scheduleSbc.Append("Jyusyo3KigoCD               varchar(I:0003:0003),");
            scheduleSbc.Append("Jyusyo3JyuryoCD             varchar(I:0001:0001),");
            scheduleSbc.Append("Jyusyo3Kyori                varchar(I:0004:0004),");
            scheduleSbc.Append("Jyusyo3TrackCD              varchar(I:0002:0002),");
			// Five-column key that includes MonthDay and leaves out RaceNum.
			scheduleSbc.Append("PRIMARY KEY (Year,MonthDay,JyoCD,Kaiji,Nichiji))");
            sql = scheduleSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_SCHEDULE"));


            //--------------------------------
            // 単複枠オッズ
            //--------------------------------
           
            var oddsTanpukuWakuHeadSbc = new StringBuilder();
            // The column names match ODDS_TANPUKUWAKU_HEAD exactly, but HappyoTime is NOT NULL
            // here and sits in the key. Each JODDS table can therefore hold several header rows
            // for one combination, one per HappyoTime.
            oddsTanpukuWakuHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            oddsTanpukuWakuHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            oddsTanpukuWakuHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            oddsTanpukuWakuHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            oddsTanpukuWakuHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            oddsTanpukuWakuHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            oddsTanpukuWakuHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakuHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakuHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            oddsTanpukuWakuHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            // Making HappyoTime part of the key is what separates these tables from the ODDS_
            // tables earlier, whose headers have a nullable HappyoTime and whose details have
            // none.
            oddsTanpukuWakuHeadSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            oddsTanpukuWakuHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            oddsTanpukuWakuHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            oddsTanpukuWakuHeadSbc.Append("TansyoFlag                  varchar(I:0001:0001),");
            oddsTanpukuWakuHeadSbc.Append("FukusyoFlag                 varchar(I:0001:0001),");
            oddsTanpukuWakuHeadSbc.Append("WakurenFlag                 varchar(I:0001:0001),");
            oddsTanpukuWakuHeadSbc.Append("FukuChakuBaraiKey           varchar(I:0001:0001),");
            oddsTanpukuWakuHeadSbc.Append("TotalHyosuTansyo            varchar(S:0011:0011),");
            oddsTanpukuWakuHeadSbc.Append("TotalHyosuFukusyo           varchar(S:0011:0011),");
            oddsTanpukuWakuHeadSbc.Append("TotalHyosuWakuren           varchar(S:0011:0011),");
			// Six-column key. Two header rows with identical five values and different HappyoTime
			// values are both accepted here, while the ODDS_ header would reject the second.
			oddsTanpukuWakuHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime))");
            sql = oddsTanpukuWakuHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JODDS_TANPUKUWAKU_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JODDS_TANPUKUWAKU_HEAD"));


            var jOddsTanpukuSbc = new StringBuilder();
            // Same columns as ODDS_TANPUKU with HappyoTime added, NOT NULL, and placed in the key
            // before Umaban. Rows are unique per HappyoTime and Umaban within each combination.
            jOddsTanpukuSbc.Append("CREATE TABLE TARGET_TABLE (");
            jOddsTanpukuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jOddsTanpukuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jOddsTanpukuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            jOddsTanpukuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jOddsTanpukuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jOddsTanpukuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jOddsTanpukuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jOddsTanpukuSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            jOddsTanpukuSbc.Append("Umaban                      varchar(S:0002:0002) NOT NULL,");
            jOddsTanpukuSbc.Append("TanOdds                     varchar(S:0004:0004),");
            jOddsTanpukuSbc.Append("TanNinki                    varchar(S:0002:0002),");
            jOddsTanpukuSbc.Append("FukuOddsLow                 varchar(S:0004:0004),");
            jOddsTanpukuSbc.Append("FukuOddsHigh                varchar(S:0004:0004),");
            jOddsTanpukuSbc.Append("FukuNinki                   varchar(S:0002:0002),");
			jOddsTanpukuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban))");
            sql = jOddsTanpukuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JODDS_TANPUKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JODDS_TANPUKU"));


            var jOddsWakuSbc = new StringBuilder();
            // Same columns as ODDS_WAKU with HappyoTime added to the key before Kumi.
            jOddsWakuSbc.Append("CREATE TABLE TARGET_TABLE (");
            jOddsWakuSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jOddsWakuSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jOddsWakuSbc.Append("MonthDay                    varchar(I:0004:0004),");
            jOddsWakuSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jOddsWakuSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jOddsWakuSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jOddsWakuSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jOddsWakuSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            jOddsWakuSbc.Append("Kumi                        varchar(S:0002:0002) NOT NULL,");
            jOddsWakuSbc.Append("Odds                        varchar(S:0005:0005),");
            jOddsWakuSbc.Append("Ninki                       varchar(S:0002:0002),");
			jOddsWakuSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Kumi))");
            sql = jOddsWakuSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JODDS_WAKU"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JODDS_WAKU"));


            var jOddsUmarenHeadSbc = new StringBuilder();
            // The Umaren header with HappyoTime keyed, as in the JODDS header above.
            jOddsUmarenHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            jOddsUmarenHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            jOddsUmarenHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            jOddsUmarenHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jOddsUmarenHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jOddsUmarenHeadSbc.Append("MonthDay                    varchar(I:0004:0004),");
            jOddsUmarenHeadSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenHeadSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenHeadSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenHeadSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenHeadSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            jOddsUmarenHeadSbc.Append("TorokuTosu                  varchar(I:0002:0002),");
            jOddsUmarenHeadSbc.Append("SyussoTosu                  varchar(I:0002:0002),");
            jOddsUmarenHeadSbc.Append("UmarenFlag                  varchar(I:0001:0001),");
            jOddsUmarenHeadSbc.Append("TotalHyosuUmaren            varchar(S:0011:0011),");
			jOddsUmarenHeadSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime))");
            sql = jOddsUmarenHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JODDS_UMAREN_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JODDS_UMAREN_HEAD"));


            var jOddsUmarenSbc = new StringBuilder();
            // Same columns as ODDS_UMAREN with HappyoTime added to the key. The method declares
            // HappyoTime-keyed variants only for the TANPUKUWAKU and UMAREN layouts.
            jOddsUmarenSbc.Append("CREATE TABLE TARGET_TABLE (");
            jOddsUmarenSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jOddsUmarenSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jOddsUmarenSbc.Append("MonthDay                    varchar(I:0004:0004),");
            jOddsUmarenSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jOddsUmarenSbc.Append("HappyoTime                  varchar(I:0008:0008) NOT NULL,");
            jOddsUmarenSbc.Append("Kumi                        varchar(S:0004:0004) NOT NULL,");
            jOddsUmarenSbc.Append("Odds                        varchar(S:0006:0006),");
            jOddsUmarenSbc.Append("Ninki                       varchar(S:0003:0003),");
			jOddsUmarenSbc.Append("PRIMARY KEY (Year,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Kumi))");
            sql = jOddsUmarenSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JODDS_UMAREN"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JODDS_UMAREN"));


            //--------------------------------
            // セール情報
            //--------------------------------

            var saleSbc = new StringBuilder();
            // SALE is keyed on KettoNum, SaleCode and FromDate, all NOT NULL, so one KettoNum can
            // appear in several rows. It is added only under N_.
            saleSbc.Append("CREATE TABLE TARGET_TABLE (");
            saleSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            saleSbc.Append("DataKubun                   varchar(I:0001:0001),");
            saleSbc.Append("MakeDate                    varchar(I:0008:0008),");
            saleSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            saleSbc.Append("HansyokuFNum                varchar(I:0010:0010),");
            saleSbc.Append("HansyokuMNum                varchar(I:0010:0010),");
            saleSbc.Append("BirthYear                   varchar(I:0004:0004),");
            // SaleCode uses I:0006:0006 and is NOT NULL because it is part of the key.
            saleSbc.Append("SaleCode                    varchar(I:0006:0006) NOT NULL,");
            saleSbc.Append("SaleHostName                varchar(N:0040:0060),");
            saleSbc.Append("SaleName                    varchar(N:0080:0120),");
            saleSbc.Append("FromDate                    varchar(I:0008:0008) NOT NULL,");
            saleSbc.Append("ToDate                      varchar(I:0008:0008),");
            saleSbc.Append("Barei                       varchar(I:0001:0001),");
            saleSbc.Append("Price                       varchar(I:0010:0010),");
            // Three-column key. Two rows with the same KettoNum and SaleCode but different
            // FromDate values are both accepted.
            saleSbc.Append("PRIMARY KEY (KettoNum,SaleCode,FromDate))");
            sql = saleSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_SALE"));


            //--------------------------------
            // 馬名の意味由来情報
            //--------------------------------

            var bameiOriginSbc = new StringBuilder();
            // BAMEIORIGIN is keyed on KettoNum alone, holds Bamei and Origin, and is added only
            // under N_.
            bameiOriginSbc.Append("CREATE TABLE TARGET_TABLE (");
            bameiOriginSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            bameiOriginSbc.Append("DataKubun                   varchar(I:0001:0001),");
            bameiOriginSbc.Append("MakeDate                    varchar(I:0008:0008),");
            bameiOriginSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            bameiOriginSbc.Append("Bamei                       varchar(N:0036:0054),");
            bameiOriginSbc.Append("Origin                      varchar(N:0064:0096),");
            bameiOriginSbc.Append("PRIMARY KEY (KettoNum))");
            sql = bameiOriginSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_BAMEIORIGIN"));


            //--------------------------------
            // 系統情報
            //--------------------------------

            var keitoSbc = new StringBuilder();
            // KEITO is keyed on HansyokuNum, like HANSYOKU, and is added only under N_.
            keitoSbc.Append("CREATE TABLE TARGET_TABLE (");
            keitoSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            keitoSbc.Append("DataKubun                   varchar(I:0001:0001),");
            keitoSbc.Append("MakeDate                    varchar(I:0008:0008),");
            keitoSbc.Append("HansyokuNum                 varchar(I:0010:0010) NOT NULL,");
            keitoSbc.Append("KeitoId                     varchar(S:0030:0030),");
            keitoSbc.Append("KeitoName                   varchar(N:0036:0054),");
            // KeitoEx uses S:6800:6800, the same spec as CourseEX in COURSE. Those two are the
            // largest numbers in any spec here.
            keitoSbc.Append("KeitoEx                     varchar(S:6800:6800),");
            keitoSbc.Append("PRIMARY KEY (HansyokuNum))");
            sql = keitoSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_KEITO"));


            //--------------------------------
            // コース情報
            //--------------------------------

            var courseSbc = new StringBuilder();
            // COURSE is keyed on JyoCD, Kyori, TrackCD and KaishuDate, all NOT NULL. It is added
            // only under N_, separate from the S_-only COURSE_CHANGE.
            courseSbc.Append("CREATE TABLE TARGET_TABLE (");
            courseSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            courseSbc.Append("DataKubun                   varchar(I:0001:0001),");
            courseSbc.Append("MakeDate                    varchar(I:0008:0008),");
            courseSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            courseSbc.Append("Kyori                       varchar(I:0004:0004) NOT NULL,");
            courseSbc.Append("TrackCD                     varchar(I:0002:0002) NOT NULL,");
            courseSbc.Append("KaishuDate                  varchar(I:0008:0008) NOT NULL,");
            courseSbc.Append("CourseEX                    varchar(S:6800:6800),");
            // Four-column key. The same JyoCD, Kyori and TrackCD may repeat under different
            // KaishuDate values.
            courseSbc.Append("PRIMARY KEY (JyoCD,Kyori,TrackCD,KaishuDate))");
            sql = courseSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_COURSE"));


            //--------------------------------
            // 対戦型データマイニング
            //--------------------------------

            var taisengataMiningSbc = new StringBuilder();
            // Like MINING, but with MonthDay NOT NULL and in the key, which makes it six columns.
            // Eighteen groups of Umaban and TMScore follow.
            taisengataMiningSbc.Append("CREATE TABLE TARGET_TABLE (");
            taisengataMiningSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            taisengataMiningSbc.Append("DataKubun                   varchar(I:0001:0001),");
            taisengataMiningSbc.Append("MakeDate                    varchar(I:0008:0008),");
            taisengataMiningSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            taisengataMiningSbc.Append("MonthDay                    varchar(I:0004:0004) NOT NULL,");
            taisengataMiningSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            taisengataMiningSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            taisengataMiningSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            taisengataMiningSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            taisengataMiningSbc.Append("MakeHM                      varchar(I:0004:0004),");
            taisengataMiningSbc.Append("Umaban1                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore1                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban2                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore2                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban3                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore3                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban4                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore4                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban5                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore5                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban6                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore6                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban7                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore7                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban8                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore8                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban9                     varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore9                    varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban10                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore10                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban11                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore11                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban12                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore12                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban13                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore13                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban14                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore14                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban15                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore15                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban16                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore16                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban17                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore17                   varchar(S:0004:0004),");
            taisengataMiningSbc.Append("Umaban18                    varchar(S:0002:0002),");
            taisengataMiningSbc.Append("TMScore18                   varchar(S:0004:0004),");
            // Six-column key including MonthDay. Two rows that differ only in MonthDay are both
            // accepted, which MINING's key would reject.
            taisengataMiningSbc.Append("PRIMARY KEY (Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum))");
            sql = taisengataMiningSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_TAISENGATA_MINING"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_TAISENGATA_MINING"));


            //--------------------------------
            // 重勝式情報
            //--------------------------------

            var jyusyosikiHeadSbc = new StringBuilder();
            // JYUSYOSIKI_HEAD is keyed on Year and MonthDay only, so each table holds one row per
            // pair of those values. It has no JyoCD, Kaiji, Nichiji or RaceNum key columns.
            jyusyosikiHeadSbc.Append("CREATE TABLE TARGET_TABLE (");
            jyusyosikiHeadSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            jyusyosikiHeadSbc.Append("DataKubun                   varchar(I:0001:0001),");
            jyusyosikiHeadSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jyusyosikiHeadSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jyusyosikiHeadSbc.Append("MonthDay                    varchar(I:0004:0004) NOT NULL,");
            // reserved1 and reserved2 are lowercase here, while other layouts use Reserved. The
            // five slots that follow, JyoCD1 through RaceNum5, are nullable and are not part of
            // the key.
            jyusyosikiHeadSbc.Append("reserved1                   varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("JyoCD1                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Kaiji1                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Nichiji1                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("RaceNum1                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("JyoCD2                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Kaiji2                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Nichiji2                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("RaceNum2                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("JyoCD3                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Kaiji3                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Nichiji3                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("RaceNum3                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("JyoCD4                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Kaiji4                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Nichiji4                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("RaceNum4                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("JyoCD5                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Kaiji5                      varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("Nichiji5                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("RaceNum5                    varchar(I:0002:0002),");
            jyusyosikiHeadSbc.Append("reserved2                   varchar(I:0006:0006),");
            // Hatsubai_Hyo and YukoHyosu1 to YukoHyosu5 use S:0011:0011, the same spec as the
            // other Hyo columns.
            jyusyosikiHeadSbc.Append("Hatsubai_Hyo                varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("YukoHyosu1                  varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("YukoHyosu2                  varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("YukoHyosu3                  varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("YukoHyosu4                  varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("YukoHyosu5                  varchar(S:0011:0011),");
            jyusyosikiHeadSbc.Append("HenkanFlag                  varchar(I:0001:0001),");
            jyusyosikiHeadSbc.Append("FuseirituFlag               varchar(I:0001:0001),");
            jyusyosikiHeadSbc.Append("TekichunashiFlag            varchar(I:0001:0001),");
            // CarryoverSyoki and CarryoverZandaka use S:0015:0015. No other layout in the method
            // uses this spec.
            jyusyosikiHeadSbc.Append("CarryoverSyoki              varchar(S:0015:0015),");
            jyusyosikiHeadSbc.Append("CarryoverZandaka            varchar(S:0015:0015),");
            jyusyosikiHeadSbc.Append("PRIMARY KEY (Year,MonthDay))");
            sql = jyusyosikiHeadSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JYUSYOSIKI_HEAD"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JYUSYOSIKI_HEAD"));


            var jyusyosikiSbc = new StringBuilder();
            // This detail layout has no RecordSpec or DataKubun. It is keyed on Year, MonthDay and
            // Kumi, so it holds many rows per Year and MonthDay, one per Kumi.
            jyusyosikiSbc.Append("CREATE TABLE TARGET_TABLE (");
            jyusyosikiSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jyusyosikiSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jyusyosikiSbc.Append("MonthDay                    varchar(I:0004:0004) NOT NULL,");
            // Kumi here uses S:0010:0010, wider than any other Kumi in the method.
            jyusyosikiSbc.Append("Kumi                        varchar(S:0010:0010) NOT NULL,");
            jyusyosikiSbc.Append("PayJyushosiki               varchar(S:0009:0009),");
            jyusyosikiSbc.Append("TekichuHyo                  varchar(S:0010:0010),");
            jyusyosikiSbc.Append("PRIMARY KEY (Year,MonthDay,Kumi))");
            sql = jyusyosikiSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JYUSYOSIKI"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JYUSYOSIKI"));


            //--------------------------------
            // 事前出走馬情報
            //--------------------------------

            var jogaibaSbc = new StringBuilder();
            // JOGAIBA's key has eight columns: Year, MonthDay, JyoCD, Kaiji, Nichiji, RaceNum,
            // KettoNum and ShutsubaTohyoJun, all NOT NULL.
            jogaibaSbc.Append("CREATE TABLE TARGET_TABLE (");
            jogaibaSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            jogaibaSbc.Append("DataKubun                   varchar(I:0001:0001),");
            jogaibaSbc.Append("MakeDate                    varchar(I:0008:0008),");
            jogaibaSbc.Append("Year                        varchar(I:0004:0004) NOT NULL,");
            jogaibaSbc.Append("MonthDay                    varchar(I:0004:0004) NOT NULL,");
            jogaibaSbc.Append("JyoCD                       varchar(I:0002:0002) NOT NULL,");
            jogaibaSbc.Append("Kaiji                       varchar(I:0002:0002) NOT NULL,");
            jogaibaSbc.Append("Nichiji                     varchar(I:0002:0002) NOT NULL,");
            jogaibaSbc.Append("RaceNum                     varchar(I:0002:0002) NOT NULL,");
            jogaibaSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            jogaibaSbc.Append("Bamei                       varchar(N:0036:0054),");
            jogaibaSbc.Append("ShutsubaTohyoJun            varchar(I:0003:0003) NOT NULL,");
            jogaibaSbc.Append("ShussoKubun                 varchar(I:0001:0001),");
            jogaibaSbc.Append("JogaiJotaiKubun             varchar(I:0001:0001),");
			// With both KettoNum and ShutsubaTohyoJun in the key, one KettoNum may appear more
			// than once per combination if ShutsubaTohyoJun differs.
			jogaibaSbc.Append("PRIMARY KEY (Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,KettoNum,ShutsubaTohyoJun))");
            sql = jogaibaSbc.ToString().Replace("\\s+", " ");
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_JOGAIBA"));
            arrSql.Add(sql.Replace("TARGET_TABLE", "S_JOGAIBA"));


            //--------------------------------
            // ウッドチップ情報
            //--------------------------------

            var woodChipSbc = new StringBuilder();
            // WOOD_CHIP uses the same four-column key as HANRO and adds Course, BabaAround and
            // reserved before the time columns. It is added only under N_.
            woodChipSbc.Append("CREATE TABLE TARGET_TABLE (");
            woodChipSbc.Append("RecordSpec                  varchar(S:0002:0002),");
            woodChipSbc.Append("DataKubun                   varchar(I:0001:0001),");
            woodChipSbc.Append("MakeDate                    varchar(I:0008:0008),");
            woodChipSbc.Append("TresenKubun                 varchar(I:0001:0001) NOT NULL,");
            woodChipSbc.Append("ChokyoDate                  varchar(I:0008:0008) NOT NULL,");
            woodChipSbc.Append("ChokyoTime                  varchar(I:0004:0004) NOT NULL,");
            woodChipSbc.Append("KettoNum                    varchar(I:0010:0010) NOT NULL,");
            // Course, BabaAround and reserved are nullable I:0001:0001 columns outside the key.
            // Rows at the same TresenKubun, ChokyoDate, ChokyoTime and KettoNum but a different
            // Course therefore collide.
            woodChipSbc.Append("Course                      varchar(I:0001:0001),");
            woodChipSbc.Append("BabaAround                  varchar(I:0001:0001),");
            woodChipSbc.Append("reserved                    varchar(I:0001:0001),");
            woodChipSbc.Append("HaronTime10                 varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime10                   varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime9                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime9                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime8                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime8                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime7                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime7                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime6                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime6                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime5                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime5                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime4                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime4                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime3                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime3                    varchar(I:0003:0003),");
            woodChipSbc.Append("HaronTime2                  varchar(I:0004:0004),");
            woodChipSbc.Append("LapTime2                    varchar(I:0003:0003),");
            woodChipSbc.Append("LapTime1                    varchar(I:0003:0003),");
			// Four-column key, TresenKubun, ChokyoDate, ChokyoTime and KettoNum, as in HANRO.
			woodChipSbc.Append("PRIMARY KEY (TresenKubun,ChokyoDate,ChokyoTime,KettoNum))");
            sql = woodChipSbc.ToString().Replace("\\s+", " ");
            // N_WOOD_CHIP is the last statement added, so it is the final element of the returned
            // array.
            arrSql.Add(sql.Replace("TARGET_TABLE", "N_WOOD_CHIP"));


            // ArrayList.ToArray(typeof(string)) builds a string array holding every element in
            // insertion order. Its static type is Array, so the cast to string[] is needed. The
            // cast succeeds because every element added above is a string; adding any non-string
            // to arrSql would make ToArray throw.
            return (string[])arrSql.ToArray(typeof(string));
        }
    }
}
