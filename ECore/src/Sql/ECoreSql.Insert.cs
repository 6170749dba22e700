/*
 * Builds the text of one parameterized INSERT statement per target table and stores each in a
 * static member of ECoreSql. InitInsertSql does all the work in one pass. For each table layout it
 * appends to a fresh StringBuilder an Insert prefix naming the token TABLE_NAME, the column list,
 * one numbered ?:@NNN parameter marker per column and a closing parenthesis. It then derives the
 * N_ and S_ statements, or only one of them, by swapping TABLE_NAME for the concrete table name,
 * so paired statements differ only in that name. The method reads no other state and must have run
 * before any Insert member is used.
 */
using System;
using System.Text;

namespace ECore.Sql
{
    internal partial class ECoreSql
    {
        /// <summary>
        /// Fills the Insert members from string literals only. It takes no input, opens no
        /// connection and performs no I/O, so a second call just reassigns identical text. Every
        /// block below follows the same recipe. The column list and the marker run have equal
        /// length and the same order. Markers are numbered from 001 with three digits. Only the
        /// last marker has no trailing comma. A new StringBuilder starts each block. Keep all four
        /// rules when adding a table or a column.
        /// </summary>
        private static void InitInsertSql()
        {
            // One builder per statement. Later blocks assign a new StringBuilder to this variable
            // before appending, because appending to the old one would glue the next statement
            // onto the end of this one.
            StringBuilder sql=new StringBuilder();


// Opens the first template with 36 columns. The marker run below numbers them 001 to 036 in the
// same order, so RecordSpec pairs with @001 and TorokuTosu with @036. The text ends in values( and
// leaves that parenthesis open for the markers and the closing Append. TABLE_NAME appears once
// here and inside no column name. That matters because the later Replace swaps every occurrence it
// finds, not just the first.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,YoubiCD,TokuNum,Hondai,Fukudai,Kakko,HondaiEng,FukudaiEng,KakkoEng,Ryakusyo10,Ryakusyo6,Ryakusyo3,Kubun,Nkai,GradeCD,SyubetuCD,KigoCD,JyuryoCD,JyokenCD1,JyokenCD2,JyokenCD3,JyokenCD4,JyokenCD5,Kyori,TrackCD,CourseKubunCD,HandiDate,TorokuTosu) values(");

            // Each marker is ?:@, a zero-padded three-digit index and the column name, padded with
            // spaces to a fixed width and followed by a comma. The index equals the column's
            // position in the list above. Inserting a column in the middle therefore shifts every
            // later number, and the whole tail must be renumbered to keep the contiguous pattern.
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010YoubiCD                     ,");
            sql.Append("?:@011TokuNum                     ,");
            sql.Append("?:@012Hondai                      ,");
            sql.Append("?:@013Fukudai                     ,");
            sql.Append("?:@014Kakko                       ,");
            sql.Append("?:@015HondaiEng                   ,");
            // JyokenCD1 through JyokenCD5 fill five consecutive slots, @027 to @031, in the same
            // order as in the column list. A sixth condition column would take @032 and push Kyori
            // and everything after it up by one.
            sql.Append("?:@016FukudaiEng                  ,");
            sql.Append("?:@017KakkoEng                    ,");
            sql.Append("?:@018Ryakusyo10                  ,");
            sql.Append("?:@019Ryakusyo6                   ,");
            sql.Append("?:@020Ryakusyo3                   ,");
            sql.Append("?:@021Kubun                       ,");
            sql.Append("?:@022Nkai                        ,");
            sql.Append("?:@023GradeCD                     ,");
            sql.Append("?:@024SyubetuCD                   ,");
            sql.Append("?:@025KigoCD                      ,");
            sql.Append("?:@026JyuryoCD                    ,");
            sql.Append("?:@027JyokenCD1                   ,");
            sql.Append("?:@028JyokenCD2                   ,");
            sql.Append("?:@029JyokenCD3                   ,");
            sql.Append("?:@030JyokenCD4                   ,");
            sql.Append("?:@031JyokenCD5                   ,");
            sql.Append("?:@032Kyori                       ,");
            sql.Append("?:@033TrackCD                     ,");
            sql.Append("?:@034CourseKubunCD               ,");
            sql.Append("?:@035HandiDate                   ,");
            // The last marker, @036, has spaces where the others have a comma, so the list closes
            // without a dangling separator before the parenthesis. To append a column, give this
            // line a comma and add the new marker after it without one.
            sql.Append("?:@036TorokuTosu                   ");
            // Closes the parenthesis left open after values( in the column-list Append. Every
            // block ends with this same call.
            sql.Append(")");

            // String.Replace matches its first argument literally, not as a regular expression, so
            // it changes only the exact characters backslash, s and plus. The built text contains
            // none of them, so the padding after each marker is carried into sql_txt unchanged.
            // sql_txt is the finished statement apart from its table name.
            string sql_txt = sql.ToString().Replace("\\s+", " ");
            // Both members come from the same sql_txt, so N_TOKU_RACE and S_TOKU_RACE share column
            // list and markers and differ only in the table name. Any column change made in this
            // block reaches both statements at once.
            InsertN_TOKU_RACE = sql_txt.Replace("TABLE_NAME", "N_TOKU_RACE");
            // Strings are immutable, so this Replace works on the untouched sql_txt rather than on
            // the N_ text just produced. The order of the two assignments therefore does not
            // matter.
            InsertS_TOKU_RACE = sql_txt.Replace("TABLE_NAME", "S_TOKU_RACE");




            // Second template. sql_txt keeps the TOKU_RACE text until the next ToString call
            // overwrites it, which does not affect the members already assigned.
            sql=new StringBuilder();


             // This layout has no RecordSpec or DataKubun. It opens with MakeDate and the same
             // Year, MonthDay, JyoCD, Kaiji, Nichiji and RaceNum columns the TOKU_RACE template
             // carries, then adds ten columns from Num to Koryu, 17 in all.
             sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Num,KettoNum,Bamei,UmaKigoCD,SexCD,TozaiCD,ChokyosiCode,ChokyosiRyakusyo,Futan,Koryu) values(");


            // Numbering restarts at 001 in every template because markers belong to the statement
            // they sit in. @001 here is MakeDate, not RecordSpec as in the previous block.
            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Num                         ,");
            sql.Append("?:@009KettoNum                    ,");
            sql.Append("?:@010Bamei                       ,");
            sql.Append("?:@011UmaKigoCD                   ,");
            sql.Append("?:@012SexCD                       ,");
            sql.Append("?:@013TozaiCD                     ,");
            sql.Append("?:@014ChokyosiCode                ,");
            sql.Append("?:@015ChokyosiRyakusyo            ,");
            sql.Append("?:@016Futan                       ,");
            // @017 closes the run, matching the 17 names in the column list. The count of markers
            // and the count of names must always agree.
            sql.Append("?:@017Koryu                        ");
            sql.Append(")");

            // sql_txt now holds the second statement's text. InsertN_TOKU_RACE and
            // InsertS_TOKU_RACE already reference their own strings, so overwriting the local
            // leaves them intact.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            // Same N_/S_ split as before. Both members share one column layout, so the two tables
            // must have the columns named here.
            InsertN_TOKU = sql_txt.Replace("TABLE_NAME", "N_TOKU");
            InsertS_TOKU = sql_txt.Replace("TABLE_NAME", "S_TOKU");





            // Third template, the widest of the race-level layouts at 110 columns.
            sql=new StringBuilder();


            // Several columns come in current/Before pairs: GradeCD, Kyori, TrackCD, CourseKubunCD
            // and HassoTime. Numbered groups occupy fixed runs: seven Honsyokin with five
            // HonsyokinBefore, five Fukasyokin with three FukasyokinBefore, 25 LapTime columns,
            // and four Corner/Syukaisu/Jyuni triples. The order here fixes every marker number
            // below.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,YoubiCD,TokuNum,Hondai,Fukudai,Kakko,HondaiEng,FukudaiEng,KakkoEng,Ryakusyo10,Ryakusyo6,Ryakusyo3,Kubun,Nkai,GradeCD,GradeCDBefore,SyubetuCD,KigoCD,JyuryoCD,JyokenCD1,JyokenCD2,JyokenCD3,JyokenCD4,JyokenCD5,JyokenName,Kyori,KyoriBefore,TrackCD,TrackCDBefore,CourseKubunCD,CourseKubunCDBefore,Honsyokin1,Honsyokin2,Honsyokin3,Honsyokin4,Honsyokin5,Honsyokin6,Honsyokin7,HonsyokinBefore1,HonsyokinBefore2,HonsyokinBefore3,HonsyokinBefore4,HonsyokinBefore5,Fukasyokin1,Fukasyokin2,Fukasyokin3,Fukasyokin4,Fukasyokin5,FukasyokinBefore1,FukasyokinBefore2,FukasyokinBefore3,HassoTime,HassoTimeBefore,TorokuTosu,SyussoTosu,NyusenTosu,TenkoCD,SibaBabaCD,DirtBabaCD,LapTime1,LapTime2,LapTime3,LapTime4,LapTime5,LapTime6,LapTime7,LapTime8,LapTime9,LapTime10,LapTime11,LapTime12,LapTime13,LapTime14,LapTime15,LapTime16,LapTime17,LapTime18,LapTime19,LapTime20,LapTime21,LapTime22,LapTime23,LapTime24,LapTime25,SyogaiMileTime,HaronTimeS3,HaronTimeS4,HaronTimeL3,HaronTimeL4,Corner1,Syukaisu1,Jyuni1,Corner2,Syukaisu2,Jyuni2,Corner3,Syukaisu3,Jyuni3,Corner4,Syukaisu4,Jyuni4,RecordUpKubun) values(");


            // The first 23 markers match the TOKU_RACE block name for name. From @024 on they
            // diverge, because GradeCDBefore is inserted there and pushes SyubetuCD to @025
            // instead of @024.
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010YoubiCD                     ,");
            sql.Append("?:@011TokuNum                     ,");
            sql.Append("?:@012Hondai                      ,");
            sql.Append("?:@013Fukudai                     ,");
            sql.Append("?:@014Kakko                       ,");
            sql.Append("?:@015HondaiEng                   ,");
            sql.Append("?:@016FukudaiEng                  ,");
            sql.Append("?:@017KakkoEng                    ,");
            sql.Append("?:@018Ryakusyo10                  ,");
            sql.Append("?:@019Ryakusyo6                   ,");
            sql.Append("?:@020Ryakusyo3                   ,");
            sql.Append("?:@021Kubun                       ,");
            sql.Append("?:@022Nkai                        ,");
            sql.Append("?:@023GradeCD                     ,");
            // GradeCDBefore sits directly after GradeCD. Each Before column follows its partner,
            // so KyoriBefore is @035 right after Kyori at @034.
            sql.Append("?:@024GradeCDBefore               ,");
            sql.Append("?:@025SyubetuCD                   ,");
            sql.Append("?:@026KigoCD                      ,");
            sql.Append("?:@027JyuryoCD                    ,");
            sql.Append("?:@028JyokenCD1                   ,");
            sql.Append("?:@029JyokenCD2                   ,");
            sql.Append("?:@030JyokenCD3                   ,");
            sql.Append("?:@031JyokenCD4                   ,");
            sql.Append("?:@032JyokenCD5                   ,");
            sql.Append("?:@033JyokenName                  ,");
            sql.Append("?:@034Kyori                       ,");
            sql.Append("?:@035KyoriBefore                 ,");
            sql.Append("?:@036TrackCD                     ,");
            sql.Append("?:@037TrackCDBefore               ,");
            sql.Append("?:@038CourseKubunCD               ,");
            sql.Append("?:@039CourseKubunCDBefore         ,");
            // Honsyokin1 to Honsyokin7 take @040 to @046, and HonsyokinBefore1 to HonsyokinBefore5
            // follow at @047 to @051. The groups differ in length, so HonsyokinBefore3 is not
            // seven slots after Honsyokin3 but @049, six after @043.
            sql.Append("?:@040Honsyokin1                  ,");
            sql.Append("?:@041Honsyokin2                  ,");
            sql.Append("?:@042Honsyokin3                  ,");
            sql.Append("?:@043Honsyokin4                  ,");
            sql.Append("?:@044Honsyokin5                  ,");
            sql.Append("?:@045Honsyokin6                  ,");
            sql.Append("?:@046Honsyokin7                  ,");
            sql.Append("?:@047HonsyokinBefore1            ,");
            sql.Append("?:@048HonsyokinBefore2            ,");
            sql.Append("?:@049HonsyokinBefore3            ,");
            sql.Append("?:@050HonsyokinBefore4            ,");
            sql.Append("?:@051HonsyokinBefore5            ,");
            // Five Fukasyokin columns at @052 to @056, then three FukasyokinBefore at @057 to
            // @059. HassoTime follows at @060.
            sql.Append("?:@052Fukasyokin1                 ,");
            sql.Append("?:@053Fukasyokin2                 ,");
            sql.Append("?:@054Fukasyokin3                 ,");
            sql.Append("?:@055Fukasyokin4                 ,");
            sql.Append("?:@056Fukasyokin5                 ,");
            sql.Append("?:@057FukasyokinBefore1           ,");
            sql.Append("?:@058FukasyokinBefore2           ,");
            sql.Append("?:@059FukasyokinBefore3           ,");
            sql.Append("?:@060HassoTime                   ,");
            sql.Append("?:@061HassoTimeBefore             ,");
            sql.Append("?:@062TorokuTosu                  ,");
            sql.Append("?:@063SyussoTosu                  ,");
            sql.Append("?:@064NyusenTosu                  ,");
            sql.Append("?:@065TenkoCD                     ,");
            sql.Append("?:@066SibaBabaCD                  ,");
            sql.Append("?:@067DirtBabaCD                  ,");
            // LapTime1 to LapTime25 run from @068 to @092, index equal to 67 plus the lap number.
            // For example, LapTime10 is @077 and LapTime25 is @092.
            sql.Append("?:@068LapTime1                    ,");
            sql.Append("?:@069LapTime2                    ,");
            sql.Append("?:@070LapTime3                    ,");
            sql.Append("?:@071LapTime4                    ,");
            sql.Append("?:@072LapTime5                    ,");
            sql.Append("?:@073LapTime6                    ,");
            sql.Append("?:@074LapTime7                    ,");
            sql.Append("?:@075LapTime8                    ,");
            sql.Append("?:@076LapTime9                    ,");
            sql.Append("?:@077LapTime10                   ,");
            sql.Append("?:@078LapTime11                   ,");
            sql.Append("?:@079LapTime12                   ,");
            sql.Append("?:@080LapTime13                   ,");
            sql.Append("?:@081LapTime14                   ,");
            sql.Append("?:@082LapTime15                   ,");
            sql.Append("?:@083LapTime16                   ,");
            sql.Append("?:@084LapTime17                   ,");
            sql.Append("?:@085LapTime18                   ,");
            sql.Append("?:@086LapTime19                   ,");
            sql.Append("?:@087LapTime20                   ,");
            sql.Append("?:@088LapTime21                   ,");
            sql.Append("?:@089LapTime22                   ,");
            sql.Append("?:@090LapTime23                   ,");
            sql.Append("?:@091LapTime24                   ,");
            sql.Append("?:@092LapTime25                   ,");
            sql.Append("?:@093SyogaiMileTime              ,");
            sql.Append("?:@094HaronTimeS3                 ,");
            sql.Append("?:@095HaronTimeS4                 ,");
            sql.Append("?:@096HaronTimeL3                 ,");
            sql.Append("?:@097HaronTimeL4                 ,");
            // Four Corner/Syukaisu/Jyuni triples start here. Triple k begins at 98 + 3(k−1), so
            // Corner3 is @104 and Jyuni4 is @109, leaving @110 for RecordUpKubun.
            sql.Append("?:@098Corner1                     ,");
            sql.Append("?:@099Syukaisu1                   ,");
            sql.Append("?:@100Jyuni1                      ,");
            sql.Append("?:@101Corner2                     ,");
            sql.Append("?:@102Syukaisu2                   ,");
            sql.Append("?:@103Jyuni2                      ,");
            sql.Append("?:@104Corner3                     ,");
            sql.Append("?:@105Syukaisu3                   ,");
            sql.Append("?:@106Jyuni3                      ,");
            sql.Append("?:@107Corner4                     ,");
            sql.Append("?:@108Syukaisu4                   ,");
            sql.Append("?:@109Jyuni4                      ,");
            // @110 is the last marker for 110 columns. RecordUpKubun is the final name in the
            // column list, so the two ends line up.
            sql.Append("?:@110RecordUpKubun                ");
            sql.Append(")");

            // Converts the 110-column text. The literal Replace leaves the marker padding in place
            // here too.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            // N_RACE and S_RACE statements share this one column layout.
            InsertN_RACE = sql_txt.Replace("TABLE_NAME", "N_RACE");
            InsertS_RACE = sql_txt.Replace("TABLE_NAME", "S_RACE");


 // Fourth template, 73 columns at the per-entry level.
 sql=new StringBuilder(); 

// Current/Before pairs appear for Futan, KisyuCode, KisyuRyakusyo and MinaraiCD. The list also has
// four Jyuni1c to Jyuni4c columns and three KettoNum/Bamei pairs, with Reserved1 to Reserved4
// spread through it. Every listed column, Reserved ones included, takes a marker.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Wakuban,Umaban,KettoNum,Bamei,UmaKigoCD,SexCD,HinsyuCD,KeiroCD,Barei,TozaiCD,ChokyosiCode,ChokyosiRyakusyo,BanusiCode,BanusiName,Fukusyoku,Reserved1,Futan,FutanBefore,Blinker,Reserved2,KisyuCode,KisyuCodeBefore,KisyuRyakusyo,KisyuRyakusyoBefore,MinaraiCD,MinaraiCDBefore,BaTaijyu,ZogenFugo,ZogenSa,IJyoCD,NyusenJyuni,KakuteiJyuni,DochakuKubun,DochakuTosu,Time,ChakusaCD,ChakusaCDP,ChakusaCDPP,Jyuni1c,Jyuni2c,Jyuni3c,Jyuni4c,Odds,Ninki,Honsyokin,Fukasyokin,Reserved3,Reserved4,HaronTimeL4,HaronTimeL3,KettoNum1,Bamei1,KettoNum2,Bamei2,KettoNum3,Bamei3,TimeDiff,RecordUpKubun,DMKubun,DMTime,DMGosaP,DMGosaM,DMJyuni,KyakusituKubun) values(");


            // The first nine markers, RecordSpec through RaceNum, match the race templates.
            // Wakuban starts the per-entry columns at @010.
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010Wakuban                     ,");
            sql.Append("?:@011Umaban                      ,");
            sql.Append("?:@012KettoNum                    ,");
            sql.Append("?:@013Bamei                       ,");
            sql.Append("?:@014UmaKigoCD                   ,");
            sql.Append("?:@015SexCD                       ,");
            sql.Append("?:@016HinsyuCD                    ,");
            sql.Append("?:@017KeiroCD                     ,");
            sql.Append("?:@018Barei                       ,");
            sql.Append("?:@019TozaiCD                     ,");
            sql.Append("?:@020ChokyosiCode                ,");
            sql.Append("?:@021ChokyosiRyakusyo            ,");
            sql.Append("?:@022BanusiCode                  ,");
            sql.Append("?:@023BanusiName                  ,");
            sql.Append("?:@024Fukusyoku                   ,");
            // Reserved1 is listed and bound like any other column. Removing it means dropping it
            // from both the column list and this run and renumbering @026 onward down by one.
            sql.Append("?:@025Reserved1                   ,");
            sql.Append("?:@026Futan                       ,");
            sql.Append("?:@027FutanBefore                 ,");
            sql.Append("?:@028Blinker                     ,");
            sql.Append("?:@029Reserved2                   ,");
            sql.Append("?:@030KisyuCode                   ,");
            sql.Append("?:@031KisyuCodeBefore             ,");
            sql.Append("?:@032KisyuRyakusyo               ,");
            sql.Append("?:@033KisyuRyakusyoBefore         ,");
            sql.Append("?:@034MinaraiCD                   ,");
            sql.Append("?:@035MinaraiCDBefore             ,");
            sql.Append("?:@036BaTaijyu                    ,");
            sql.Append("?:@037ZogenFugo                   ,");
            sql.Append("?:@038ZogenSa                     ,");
            sql.Append("?:@039IJyoCD                      ,");
            sql.Append("?:@040NyusenJyuni                 ,");
            sql.Append("?:@041KakuteiJyuni                ,");
            sql.Append("?:@042DochakuKubun                ,");
            sql.Append("?:@043DochakuTosu                 ,");
            sql.Append("?:@044Time                        ,");
            sql.Append("?:@045ChakusaCD                   ,");
            sql.Append("?:@046ChakusaCDP                  ,");
            sql.Append("?:@047ChakusaCDPP                 ,");
            sql.Append("?:@048Jyuni1c                     ,");
            sql.Append("?:@049Jyuni2c                     ,");
            sql.Append("?:@050Jyuni3c                     ,");
            sql.Append("?:@051Jyuni4c                     ,");
            sql.Append("?:@052Odds                        ,");
            sql.Append("?:@053Ninki                       ,");
            sql.Append("?:@054Honsyokin                   ,");
            sql.Append("?:@055Fukasyokin                  ,");
            sql.Append("?:@056Reserved3                   ,");
            sql.Append("?:@057Reserved4                   ,");
            // HaronTimeL4 comes before HaronTimeL3 here, at @058 and @059. That is the reverse of
            // the RACE template, which has L3 at @096 and L4 at @097. Marker order follows each
            // template's own column list, not a shared naming order.
            sql.Append("?:@058HaronTimeL4                 ,");
            sql.Append("?:@059HaronTimeL3                 ,");
            // Three KettoNum/Bamei pairs fill @060 to @065. Pair k starts at 60 + 2(k−1), so
            // Bamei3 is @065.
            sql.Append("?:@060KettoNum1                   ,");
            sql.Append("?:@061Bamei1                      ,");
            sql.Append("?:@062KettoNum2                   ,");
            sql.Append("?:@063Bamei2                      ,");
            sql.Append("?:@064KettoNum3                   ,");
            sql.Append("?:@065Bamei3                      ,");
            sql.Append("?:@066TimeDiff                    ,");
            sql.Append("?:@067RecordUpKubun               ,");
            sql.Append("?:@068DMKubun                     ,");
            sql.Append("?:@069DMTime                      ,");
            sql.Append("?:@070DMGosaP                     ,");
            sql.Append("?:@071DMGosaM                     ,");
            sql.Append("?:@072DMJyuni                     ,");
            // @073 closes the run for the 73 names above.
            sql.Append("?:@073KyakusituKubun               ");
            sql.Append(")");

            // Finished text for the UMA_RACE pair. Assigning sql_txt here drops the RACE text,
            // which the RACE members already hold.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_UMA_RACE = sql_txt.Replace("TABLE_NAME", "N_UMA_RACE");
            InsertS_UMA_RACE = sql_txt.Replace("TABLE_NAME", "S_UMA_RACE");



// Fifth template, 199 columns. It is the second-longest run in this method, after the 227 of the
// UMA template.
sql=new StringBuilder();
// The structure is 11 leading columns, three nine-wide flag groups, 28 HenkanUma, 8 HenkanWaku and
// 8 HenkanDoWaku. The Pay groups follow, each made of triples: Umaban or Kumi, then Pay, then
// Ninki.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,TorokuTosu,SyussoTosu,FuseirituFlag1,FuseirituFlag2,FuseirituFlag3,FuseirituFlag4,FuseirituFlag5,FuseirituFlag6,FuseirituFlag7,FuseirituFlag8,FuseirituFlag9,TokubaraiFlag1,TokubaraiFlag2,TokubaraiFlag3,TokubaraiFlag4,TokubaraiFlag5,TokubaraiFlag6,TokubaraiFlag7,TokubaraiFlag8,TokubaraiFlag9,HenkanFlag1,HenkanFlag2,HenkanFlag3,HenkanFlag4,HenkanFlag5,HenkanFlag6,HenkanFlag7,HenkanFlag8,HenkanFlag9,HenkanUma1,HenkanUma2,HenkanUma3,HenkanUma4,HenkanUma5,HenkanUma6,HenkanUma7,HenkanUma8,HenkanUma9,HenkanUma10,HenkanUma11,HenkanUma12,HenkanUma13,HenkanUma14,HenkanUma15,HenkanUma16,HenkanUma17,HenkanUma18,HenkanUma19,HenkanUma20,HenkanUma21,HenkanUma22,HenkanUma23,HenkanUma24,HenkanUma25,HenkanUma26,HenkanUma27,HenkanUma28,HenkanWaku1,HenkanWaku2,HenkanWaku3,HenkanWaku4,HenkanWaku5,HenkanWaku6,HenkanWaku7,HenkanWaku8,HenkanDoWaku1,HenkanDoWaku2,HenkanDoWaku3,HenkanDoWaku4,HenkanDoWaku5,HenkanDoWaku6,HenkanDoWaku7,HenkanDoWaku8,PayTansyoUmaban1,PayTansyoPay1,PayTansyoNinki1,PayTansyoUmaban2,PayTansyoPay2,PayTansyoNinki2,PayTansyoUmaban3,PayTansyoPay3,PayTansyoNinki3,PayFukusyoUmaban1,PayFukusyoPay1,PayFukusyoNinki1,PayFukusyoUmaban2,PayFukusyoPay2,PayFukusyoNinki2,PayFukusyoUmaban3,PayFukusyoPay3,PayFukusyoNinki3,PayFukusyoUmaban4,PayFukusyoPay4,PayFukusyoNinki4,PayFukusyoUmaban5,PayFukusyoPay5,PayFukusyoNinki5,PayWakurenKumi1,PayWakurenPay1,PayWakurenNinki1,PayWakurenKumi2,PayWakurenPay2,PayWakurenNinki2,PayWakurenKumi3,PayWakurenPay3,PayWakurenNinki3,PayUmarenKumi1,PayUmarenPay1,PayUmarenNinki1,PayUmarenKumi2,PayUmarenPay2,PayUmarenNinki2,PayUmarenKumi3,PayUmarenPay3,PayUmarenNinki3,PayWideKumi1,PayWidePay1,PayWideNinki1,PayWideKumi2,PayWidePay2,PayWideNinki2,PayWideKumi3,PayWidePay3,PayWideNinki3,PayWideKumi4,PayWidePay4,PayWideNinki4,PayWideKumi5,PayWidePay5,PayWideNinki5,PayWideKumi6,PayWidePay6,PayWideNinki6,PayWideKumi7,PayWidePay7,PayWideNinki7,PayReserved1Kumi1,PayReserved1Pay1,PayReserved1Ninki1,PayReserved1Kumi2,PayReserved1Pay2,PayReserved1Ninki2,PayReserved1Kumi3,PayReserved1Pay3,PayReserved1Ninki3,PayUmatanKumi1,PayUmatanPay1,PayUmatanNinki1,PayUmatanKumi2,PayUmatanPay2,PayUmatanNinki2,PayUmatanKumi3,PayUmatanPay3,PayUmatanNinki3,PayUmatanKumi4,PayUmatanPay4,PayUmatanNinki4,PayUmatanKumi5,PayUmatanPay5,PayUmatanNinki5,PayUmatanKumi6,PayUmatanPay6,PayUmatanNinki6,PaySanrenpukuKumi1,PaySanrenpukuPay1,PaySanrenpukuNinki1,PaySanrenpukuKumi2,PaySanrenpukuPay2,PaySanrenpukuNinki2,PaySanrenpukuKumi3,PaySanrenpukuPay3,PaySanrenpukuNinki3,PaySanrentanKumi1,PaySanrentanPay1,PaySanrentanNinki1,PaySanrentanKumi2,PaySanrentanPay2,PaySanrentanNinki2,PaySanrentanKumi3,PaySanrentanPay3,PaySanrentanNinki3,PaySanrentanKumi4,PaySanrentanPay4,PaySanrentanNinki4,PaySanrentanKumi5,PaySanrentanPay5,PaySanrentanNinki5,PaySanrentanKumi6,PaySanrentanPay6,PaySanrentanNinki6) values(");

            // RecordSpec through SyussoTosu take @001 to @011, the same leading columns the HYOSU
            // template uses below.
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010TorokuTosu                  ,");
            sql.Append("?:@011SyussoTosu                  ,");
            // Three groups of nine flags follow: Fuseiritu at @012 to @020, Tokubarai at @021 to
            // @029 and Henkan at @030 to @038. Flag n of group g sits at 12 + 9(g−1) + (n−1), so
            // HenkanFlag9 is 12 + 18 + 8 = 38.
            sql.Append("?:@012FuseirituFlag1              ,");
            sql.Append("?:@013FuseirituFlag2              ,");
            sql.Append("?:@014FuseirituFlag3              ,");
            sql.Append("?:@015FuseirituFlag4              ,");
            sql.Append("?:@016FuseirituFlag5              ,");
            sql.Append("?:@017FuseirituFlag6              ,");
            sql.Append("?:@018FuseirituFlag7              ,");
            sql.Append("?:@019FuseirituFlag8              ,");
            sql.Append("?:@020FuseirituFlag9              ,");
            sql.Append("?:@021TokubaraiFlag1              ,");
            sql.Append("?:@022TokubaraiFlag2              ,");
            sql.Append("?:@023TokubaraiFlag3              ,");
            sql.Append("?:@024TokubaraiFlag4              ,");
            sql.Append("?:@025TokubaraiFlag5              ,");
            sql.Append("?:@026TokubaraiFlag6              ,");
            sql.Append("?:@027TokubaraiFlag7              ,");
            sql.Append("?:@028TokubaraiFlag8              ,");
            sql.Append("?:@029TokubaraiFlag9              ,");
            sql.Append("?:@030HenkanFlag1                 ,");
            sql.Append("?:@031HenkanFlag2                 ,");
            sql.Append("?:@032HenkanFlag3                 ,");
            sql.Append("?:@033HenkanFlag4                 ,");
            sql.Append("?:@034HenkanFlag5                 ,");
            sql.Append("?:@035HenkanFlag6                 ,");
            sql.Append("?:@036HenkanFlag7                 ,");
            sql.Append("?:@037HenkanFlag8                 ,");
            sql.Append("?:@038HenkanFlag9                 ,");
            // HenkanUma1 to HenkanUma28 take @039 to @066, index 38 + n, so HenkanUma28 is @066.
            sql.Append("?:@039HenkanUma1                  ,");
            sql.Append("?:@040HenkanUma2                  ,");
            sql.Append("?:@041HenkanUma3                  ,");
            sql.Append("?:@042HenkanUma4                  ,");
            sql.Append("?:@043HenkanUma5                  ,");
            sql.Append("?:@044HenkanUma6                  ,");
            sql.Append("?:@045HenkanUma7                  ,");
            sql.Append("?:@046HenkanUma8                  ,");
            sql.Append("?:@047HenkanUma9                  ,");
            sql.Append("?:@048HenkanUma10                 ,");
            sql.Append("?:@049HenkanUma11                 ,");
            sql.Append("?:@050HenkanUma12                 ,");
            sql.Append("?:@051HenkanUma13                 ,");
            sql.Append("?:@052HenkanUma14                 ,");
            sql.Append("?:@053HenkanUma15                 ,");
            sql.Append("?:@054HenkanUma16                 ,");
            sql.Append("?:@055HenkanUma17                 ,");
            sql.Append("?:@056HenkanUma18                 ,");
            sql.Append("?:@057HenkanUma19                 ,");
            sql.Append("?:@058HenkanUma20                 ,");
            sql.Append("?:@059HenkanUma21                 ,");
            sql.Append("?:@060HenkanUma22                 ,");
            sql.Append("?:@061HenkanUma23                 ,");
            sql.Append("?:@062HenkanUma24                 ,");
            sql.Append("?:@063HenkanUma25                 ,");
            sql.Append("?:@064HenkanUma26                 ,");
            sql.Append("?:@065HenkanUma27                 ,");
            sql.Append("?:@066HenkanUma28                 ,");
            // Eight HenkanWaku at @067 to @074, then eight HenkanDoWaku at @075 to @082. The Pay
            // groups start at @083.
            sql.Append("?:@067HenkanWaku1                 ,");
            sql.Append("?:@068HenkanWaku2                 ,");
            sql.Append("?:@069HenkanWaku3                 ,");
            sql.Append("?:@070HenkanWaku4                 ,");
            sql.Append("?:@071HenkanWaku5                 ,");
            sql.Append("?:@072HenkanWaku6                 ,");
            sql.Append("?:@073HenkanWaku7                 ,");
            sql.Append("?:@074HenkanWaku8                 ,");
            sql.Append("?:@075HenkanDoWaku1               ,");
            sql.Append("?:@076HenkanDoWaku2               ,");
            sql.Append("?:@077HenkanDoWaku3               ,");
            sql.Append("?:@078HenkanDoWaku4               ,");
            sql.Append("?:@079HenkanDoWaku5               ,");
            sql.Append("?:@080HenkanDoWaku6               ,");
            sql.Append("?:@081HenkanDoWaku7               ,");
            sql.Append("?:@082HenkanDoWaku8               ,");
            // Pay entries are triples, so entry k of a group starts three slots after entry k−1.
            // The slot ranges are: Tansyo 3 entries at @083 to @091, Fukusyo 5 at @092 to @106,
            // Wakuren 3 at @107 to @115, Umaren 3 at @116 to @124, Wide 7 at @125 to @145,
            // Reserved1 3 at @146 to @154, Umatan 6 at @155 to @172, Sanrenpuku 3 at @173 to @181
            // and Sanrentan 6 at @182 to @199.
            sql.Append("?:@083PayTansyoUmaban1            ,");
            sql.Append("?:@084PayTansyoPay1               ,");
            sql.Append("?:@085PayTansyoNinki1             ,");
            sql.Append("?:@086PayTansyoUmaban2            ,");
            sql.Append("?:@087PayTansyoPay2               ,");
            sql.Append("?:@088PayTansyoNinki2             ,");
            sql.Append("?:@089PayTansyoUmaban3            ,");
            sql.Append("?:@090PayTansyoPay3               ,");
            sql.Append("?:@091PayTansyoNinki3             ,");
            // The Fukusyo triples name their first element Umaban like Tansyo. From Wakuren on,
            // that slot is named Kumi.
            sql.Append("?:@092PayFukusyoUmaban1           ,");
            sql.Append("?:@093PayFukusyoPay1              ,");
            sql.Append("?:@094PayFukusyoNinki1            ,");
            sql.Append("?:@095PayFukusyoUmaban2           ,");
            sql.Append("?:@096PayFukusyoPay2              ,");
            sql.Append("?:@097PayFukusyoNinki2            ,");
            sql.Append("?:@098PayFukusyoUmaban3           ,");
            sql.Append("?:@099PayFukusyoPay3              ,");
            sql.Append("?:@100PayFukusyoNinki3            ,");
            sql.Append("?:@101PayFukusyoUmaban4           ,");
            sql.Append("?:@102PayFukusyoPay4              ,");
            sql.Append("?:@103PayFukusyoNinki4            ,");
            sql.Append("?:@104PayFukusyoUmaban5           ,");
            sql.Append("?:@105PayFukusyoPay5              ,");
            sql.Append("?:@106PayFukusyoNinki5            ,");
            sql.Append("?:@107PayWakurenKumi1             ,");
            sql.Append("?:@108PayWakurenPay1              ,");
            sql.Append("?:@109PayWakurenNinki1            ,");
            sql.Append("?:@110PayWakurenKumi2             ,");
            sql.Append("?:@111PayWakurenPay2              ,");
            sql.Append("?:@112PayWakurenNinki2            ,");
            sql.Append("?:@113PayWakurenKumi3             ,");
            sql.Append("?:@114PayWakurenPay3              ,");
            sql.Append("?:@115PayWakurenNinki3            ,");
            sql.Append("?:@116PayUmarenKumi1              ,");
            sql.Append("?:@117PayUmarenPay1               ,");
            sql.Append("?:@118PayUmarenNinki1             ,");
            sql.Append("?:@119PayUmarenKumi2              ,");
            sql.Append("?:@120PayUmarenPay2               ,");
            sql.Append("?:@121PayUmarenNinki2             ,");
            sql.Append("?:@122PayUmarenKumi3              ,");
            sql.Append("?:@123PayUmarenPay3               ,");
            sql.Append("?:@124PayUmarenNinki3             ,");
            // Wide has seven triples, the most of any Pay group here, so it spans 21 markers.
            // PayWideKumi7 is 125 + 3×6 = @143.
            sql.Append("?:@125PayWideKumi1                ,");
            sql.Append("?:@126PayWidePay1                 ,");
            sql.Append("?:@127PayWideNinki1               ,");
            sql.Append("?:@128PayWideKumi2                ,");
            sql.Append("?:@129PayWidePay2                 ,");
            sql.Append("?:@130PayWideNinki2               ,");
            sql.Append("?:@131PayWideKumi3                ,");
            sql.Append("?:@132PayWidePay3                 ,");
            sql.Append("?:@133PayWideNinki3               ,");
            sql.Append("?:@134PayWideKumi4                ,");
            sql.Append("?:@135PayWidePay4                 ,");
            sql.Append("?:@136PayWideNinki4               ,");
            sql.Append("?:@137PayWideKumi5                ,");
            sql.Append("?:@138PayWidePay5                 ,");
            sql.Append("?:@139PayWideNinki5               ,");
            sql.Append("?:@140PayWideKumi6                ,");
            sql.Append("?:@141PayWidePay6                 ,");
            sql.Append("?:@142PayWideNinki6               ,");
            sql.Append("?:@143PayWideKumi7                ,");
            sql.Append("?:@144PayWidePay7                 ,");
            sql.Append("?:@145PayWideNinki7               ,");
            // PayReserved1 triples are bound like the others. Removing them would shift every
            // Umatan, Sanrenpuku and Sanrentan index down by nine.
            sql.Append("?:@146PayReserved1Kumi1           ,");
            sql.Append("?:@147PayReserved1Pay1            ,");
            sql.Append("?:@148PayReserved1Ninki1          ,");
            sql.Append("?:@149PayReserved1Kumi2           ,");
            sql.Append("?:@150PayReserved1Pay2            ,");
            sql.Append("?:@151PayReserved1Ninki2          ,");
            sql.Append("?:@152PayReserved1Kumi3           ,");
            sql.Append("?:@153PayReserved1Pay3            ,");
            sql.Append("?:@154PayReserved1Ninki3          ,");
            sql.Append("?:@155PayUmatanKumi1              ,");
            sql.Append("?:@156PayUmatanPay1               ,");
            sql.Append("?:@157PayUmatanNinki1             ,");
            sql.Append("?:@158PayUmatanKumi2              ,");
            sql.Append("?:@159PayUmatanPay2               ,");
            sql.Append("?:@160PayUmatanNinki2             ,");
            sql.Append("?:@161PayUmatanKumi3              ,");
            sql.Append("?:@162PayUmatanPay3               ,");
            sql.Append("?:@163PayUmatanNinki3             ,");
            sql.Append("?:@164PayUmatanKumi4              ,");
            sql.Append("?:@165PayUmatanPay4               ,");
            sql.Append("?:@166PayUmatanNinki4             ,");
            sql.Append("?:@167PayUmatanKumi5              ,");
            sql.Append("?:@168PayUmatanPay5               ,");
            sql.Append("?:@169PayUmatanNinki5             ,");
            sql.Append("?:@170PayUmatanKumi6              ,");
            sql.Append("?:@171PayUmatanPay6               ,");
            sql.Append("?:@172PayUmatanNinki6             ,");
            sql.Append("?:@173PaySanrenpukuKumi1          ,");
            sql.Append("?:@174PaySanrenpukuPay1           ,");
            sql.Append("?:@175PaySanrenpukuNinki1         ,");
            sql.Append("?:@176PaySanrenpukuKumi2          ,");
            sql.Append("?:@177PaySanrenpukuPay2           ,");
            sql.Append("?:@178PaySanrenpukuNinki2         ,");
            sql.Append("?:@179PaySanrenpukuKumi3          ,");
            sql.Append("?:@180PaySanrenpukuPay3           ,");
            sql.Append("?:@181PaySanrenpukuNinki3         ,");
            sql.Append("?:@182PaySanrentanKumi1           ,");
            sql.Append("?:@183PaySanrentanPay1            ,");
            sql.Append("?:@184PaySanrentanNinki1          ,");
            sql.Append("?:@185PaySanrentanKumi2           ,");
            sql.Append("?:@186PaySanrentanPay2            ,");
            sql.Append("?:@187PaySanrentanNinki2          ,");
            sql.Append("?:@188PaySanrentanKumi3           ,");
            sql.Append("?:@189PaySanrentanPay3            ,");
            sql.Append("?:@190PaySanrentanNinki3          ,");
            sql.Append("?:@191PaySanrentanKumi4           ,");
            sql.Append("?:@192PaySanrentanPay4            ,");
            sql.Append("?:@193PaySanrentanNinki4          ,");
            sql.Append("?:@194PaySanrentanKumi5           ,");
            sql.Append("?:@195PaySanrentanPay5            ,");
            sql.Append("?:@196PaySanrentanNinki5          ,");
            sql.Append("?:@197PaySanrentanKumi6           ,");
            sql.Append("?:@198PaySanrentanPay6            ,");
            // @199 closes the run. It equals 182 + 3×5 + 2, the Ninki slot of the sixth Sanrentan
            // triple.
            sql.Append("?:@199PaySanrentanNinki6           ");
            sql.Append(")");

            // Finished HARAI text, used for both table names below.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HARAI = sql_txt.Replace("TABLE_NAME", "N_HARAI");
            InsertS_HARAI = sql_txt.Replace("TABLE_NAME", "S_HARAI");



// Sixth template, 77 columns.
sql=new StringBuilder();
// This layout shares the leading eleven columns and the HenkanUma, HenkanWaku and HenkanDoWaku
// groups with the HARAI template. In place of HARAI's flag groups it has seven HatubaiFlag columns
// and a FukuChakuBaraiKey, and it ends in fourteen HyoTotal columns.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,TorokuTosu,SyussoTosu,HatubaiFlag1,HatubaiFlag2,HatubaiFlag3,HatubaiFlag4,HatubaiFlag5,HatubaiFlag6,HatubaiFlag7,FukuChakuBaraiKey,HenkanUma1,HenkanUma2,HenkanUma3,HenkanUma4,HenkanUma5,HenkanUma6,HenkanUma7,HenkanUma8,HenkanUma9,HenkanUma10,HenkanUma11,HenkanUma12,HenkanUma13,HenkanUma14,HenkanUma15,HenkanUma16,HenkanUma17,HenkanUma18,HenkanUma19,HenkanUma20,HenkanUma21,HenkanUma22,HenkanUma23,HenkanUma24,HenkanUma25,HenkanUma26,HenkanUma27,HenkanUma28,HenkanWaku1,HenkanWaku2,HenkanWaku3,HenkanWaku4,HenkanWaku5,HenkanWaku6,HenkanWaku7,HenkanWaku8,HenkanDoWaku1,HenkanDoWaku2,HenkanDoWaku3,HenkanDoWaku4,HenkanDoWaku5,HenkanDoWaku6,HenkanDoWaku7,HenkanDoWaku8,HyoTotal1,HyoTotal2,HyoTotal3,HyoTotal4,HyoTotal5,HyoTotal6,HyoTotal7,HyoTotal8,HyoTotal9,HyoTotal10,HyoTotal11,HyoTotal12,HyoTotal13,HyoTotal14) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010TorokuTosu                  ,");
            sql.Append("?:@011SyussoTosu                  ,");
            // Seven HatubaiFlag columns take @012 to @018. HenkanUma1 is therefore @020 here but
            // @039 in the HARAI template. Indices are never shared between templates even when
            // names are.
            sql.Append("?:@012HatubaiFlag1                ,");
            sql.Append("?:@013HatubaiFlag2                ,");
            sql.Append("?:@014HatubaiFlag3                ,");
            sql.Append("?:@015HatubaiFlag4                ,");
            sql.Append("?:@016HatubaiFlag5                ,");
            sql.Append("?:@017HatubaiFlag6                ,");
            sql.Append("?:@018HatubaiFlag7                ,");
            // FukuChakuBaraiKey is a single column at @019, between the flags and the HenkanUma
            // run.
            sql.Append("?:@019FukuChakuBaraiKey           ,");
            sql.Append("?:@020HenkanUma1                  ,");
            sql.Append("?:@021HenkanUma2                  ,");
            sql.Append("?:@022HenkanUma3                  ,");
            sql.Append("?:@023HenkanUma4                  ,");
            sql.Append("?:@024HenkanUma5                  ,");
            sql.Append("?:@025HenkanUma6                  ,");
            sql.Append("?:@026HenkanUma7                  ,");
            sql.Append("?:@027HenkanUma8                  ,");
            sql.Append("?:@028HenkanUma9                  ,");
            sql.Append("?:@029HenkanUma10                 ,");
            sql.Append("?:@030HenkanUma11                 ,");
            sql.Append("?:@031HenkanUma12                 ,");
            sql.Append("?:@032HenkanUma13                 ,");
            sql.Append("?:@033HenkanUma14                 ,");
            sql.Append("?:@034HenkanUma15                 ,");
            sql.Append("?:@035HenkanUma16                 ,");
            sql.Append("?:@036HenkanUma17                 ,");
            sql.Append("?:@037HenkanUma18                 ,");
            sql.Append("?:@038HenkanUma19                 ,");
            sql.Append("?:@039HenkanUma20                 ,");
            sql.Append("?:@040HenkanUma21                 ,");
            sql.Append("?:@041HenkanUma22                 ,");
            sql.Append("?:@042HenkanUma23                 ,");
            sql.Append("?:@043HenkanUma24                 ,");
            sql.Append("?:@044HenkanUma25                 ,");
            sql.Append("?:@045HenkanUma26                 ,");
            sql.Append("?:@046HenkanUma27                 ,");
            sql.Append("?:@047HenkanUma28                 ,");
            sql.Append("?:@048HenkanWaku1                 ,");
            sql.Append("?:@049HenkanWaku2                 ,");
            sql.Append("?:@050HenkanWaku3                 ,");
            sql.Append("?:@051HenkanWaku4                 ,");
            sql.Append("?:@052HenkanWaku5                 ,");
            sql.Append("?:@053HenkanWaku6                 ,");
            sql.Append("?:@054HenkanWaku7                 ,");
            sql.Append("?:@055HenkanWaku8                 ,");
            sql.Append("?:@056HenkanDoWaku1               ,");
            sql.Append("?:@057HenkanDoWaku2               ,");
            sql.Append("?:@058HenkanDoWaku3               ,");
            sql.Append("?:@059HenkanDoWaku4               ,");
            sql.Append("?:@060HenkanDoWaku5               ,");
            sql.Append("?:@061HenkanDoWaku6               ,");
            sql.Append("?:@062HenkanDoWaku7               ,");
            sql.Append("?:@063HenkanDoWaku8               ,");
            // Fourteen HyoTotal columns at @064 to @077, index 63 + n.
            sql.Append("?:@064HyoTotal1                   ,");
            sql.Append("?:@065HyoTotal2                   ,");
            sql.Append("?:@066HyoTotal3                   ,");
            sql.Append("?:@067HyoTotal4                   ,");
            sql.Append("?:@068HyoTotal5                   ,");
            sql.Append("?:@069HyoTotal6                   ,");
            sql.Append("?:@070HyoTotal7                   ,");
            sql.Append("?:@071HyoTotal8                   ,");
            sql.Append("?:@072HyoTotal9                   ,");
            sql.Append("?:@073HyoTotal10                  ,");
            sql.Append("?:@074HyoTotal11                  ,");
            sql.Append("?:@075HyoTotal12                  ,");
            sql.Append("?:@076HyoTotal13                  ,");
            // @077 closes the run: 11 leading + 7 + 1 + 28 + 8 + 8 + 14 = 77.
            sql.Append("?:@077HyoTotal14                   ");
            sql.Append(")");

            // Finished HYOSU text for the N_ and S_ tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU = sql_txt.Replace("TABLE_NAME", "N_HYOSU");
            InsertS_HYOSU = sql_txt.Replace("TABLE_NAME", "S_HYOSU");

            // Seventh template, a 12-column layout without RecordSpec or DataKubun.
            sql=new StringBuilder();
            
            // After the MakeDate-to-RaceNum prefix comes Umaban, then the TanHyo/TanNinki and
            // FukuHyo/FukuNinki pairs.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Umaban,TanHyo,TanNinki,FukuHyo,FukuNinki) values(");

            // @001 to @007 cover MakeDate through RaceNum. Those seven names open the other
            // MakeDate-first layouts here as well, such as the TOKU template and the ODDS child
            // templates.
            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Umaban                      ,");
            sql.Append("?:@009TanHyo                      ,");
            sql.Append("?:@010TanNinki                    ,");
            sql.Append("?:@011FukuHyo                     ,");
            // @012 closes the run for twelve columns.
            sql.Append("?:@012FukuNinki                    ");
            sql.Append(")");

            // Both HYOSU_TANPUKU members come from this text.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_TANPUKU = sql_txt.Replace("TABLE_NAME", "N_HYOSU_TANPUKU");
            InsertS_HYOSU_TANPUKU = sql_txt.Replace("TABLE_NAME", "S_HYOSU_TANPUKU");



            // Eighth template, the ten-column Kumi/Hyo/Ninki shape.
            sql=new StringBuilder();
            
            // The same ten-column shape is used again for HYOSU_UMATAN, HYOSU_SANREN and
            // HYOSU_SANRENTAN. Each of those blocks is built from its own literals, so a change to
            // the shape must be made in every one of them.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Hyo,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            // Kumi takes @008, right after RaceNum, and is followed by the two value columns.
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Hyo                         ,");
            // @010 closes the run. All four HYOSU templates with this shape end at @010 Ninki.
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Each of the four identical shapes writes its own pair of members under different
            // table names.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_WAKU = sql_txt.Replace("TABLE_NAME", "N_HYOSU_WAKU");
            InsertS_HYOSU_WAKU = sql_txt.Replace("TABLE_NAME", "S_HYOSU_WAKU");



            // Ninth template, 12 columns.
            sql=new StringBuilder();
            
            // A single Kumi carries two value pairs, UmarenHyo/UmarenNinki and WideHyo/WideNinki,
            // so one row holds both.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,UmarenHyo,UmarenNinki,WideHyo,WideNinki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            // The Umaren pair takes @009 and @010, and the Wide pair follows at @011 and @012.
            sql.Append("?:@009UmarenHyo                   ,");
            sql.Append("?:@010UmarenNinki                 ,");
            sql.Append("?:@011WideHyo                     ,");
            // @012 closes the run for twelve columns.
            sql.Append("?:@012WideNinki                    ");
            sql.Append(")");

            // Finished UMARENWIDE text for the N_ and S_ tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_UMARENWIDE = sql_txt.Replace("TABLE_NAME", "N_HYOSU_UMARENWIDE");
            InsertS_HYOSU_UMARENWIDE = sql_txt.Replace("TABLE_NAME", "S_HYOSU_UMARENWIDE");



            // Tenth template. It repeats the HYOSU_WAKU shape literally, and only the table names
            // at the end of the block differ.
            sql=new StringBuilder();
            
            // The column list is character-for-character the same as in the HYOSU_WAKU block.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Hyo,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Hyo                         ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Its own sql_txt result, even though the text equals the HYOSU_WAKU text.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_UMATAN = sql_txt.Replace("TABLE_NAME", "N_HYOSU_UMATAN");
            InsertS_HYOSU_UMATAN = sql_txt.Replace("TABLE_NAME", "S_HYOSU_UMATAN");



            // Eleventh template, again the ten-column Kumi/Hyo/Ninki shape.
            sql=new StringBuilder();
            
            // This is the third copy of that shape, here for the SANREN tables.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Hyo,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Hyo                         ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished text for the HYOSU_SANREN pair.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_SANREN = sql_txt.Replace("TABLE_NAME", "N_HYOSU_SANREN");
            InsertS_HYOSU_SANREN = sql_txt.Replace("TABLE_NAME", "S_HYOSU_SANREN");

            // Twelfth template, 32 columns.
            sql=new StringBuilder();
// A reduced form of the HYOSU header. It has one HatubaiFlag1, no FukuChakuBaraiKey or Waku
// groups, 18 HenkanUma instead of 28, and two HyoTotal columns.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,TorokuTosu,SyussoTosu,HatubaiFlag1,HenkanUma1,HenkanUma2,HenkanUma3,HenkanUma4,HenkanUma5,HenkanUma6,HenkanUma7,HenkanUma8,HenkanUma9,HenkanUma10,HenkanUma11,HenkanUma12,HenkanUma13,HenkanUma14,HenkanUma15,HenkanUma16,HenkanUma17,HenkanUma18,HyoTotal1,HyoTotal2) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010TorokuTosu                  ,");
            sql.Append("?:@011SyussoTosu                  ,");
            // Only HatubaiFlag1 is present, so HenkanUma1 follows at @013 and HenkanUma18 lands at
            // 12 + 18 = @030.
            sql.Append("?:@012HatubaiFlag1                ,");
            sql.Append("?:@013HenkanUma1                  ,");
            sql.Append("?:@014HenkanUma2                  ,");
            sql.Append("?:@015HenkanUma3                  ,");
            sql.Append("?:@016HenkanUma4                  ,");
            sql.Append("?:@017HenkanUma5                  ,");
            sql.Append("?:@018HenkanUma6                  ,");
            sql.Append("?:@019HenkanUma7                  ,");
            sql.Append("?:@020HenkanUma8                  ,");
            sql.Append("?:@021HenkanUma9                  ,");
            sql.Append("?:@022HenkanUma10                 ,");
            sql.Append("?:@023HenkanUma11                 ,");
            sql.Append("?:@024HenkanUma12                 ,");
            sql.Append("?:@025HenkanUma13                 ,");
            sql.Append("?:@026HenkanUma14                 ,");
            sql.Append("?:@027HenkanUma15                 ,");
            sql.Append("?:@028HenkanUma16                 ,");
            sql.Append("?:@029HenkanUma17                 ,");
            sql.Append("?:@030HenkanUma18                 ,");
            // HyoTotal1 and HyoTotal2 take @031 and @032 and close the run.
            sql.Append("?:@031HyoTotal1                   ,");
            sql.Append("?:@032HyoTotal2                    ");
            sql.Append(")");

            // Finished HYOSU2 text. The trailing spaces on this source line are outside the string
            // and do not reach the statement.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_HYOSU2 = sql_txt.Replace("TABLE_NAME", "N_HYOSU2");
            InsertS_HYOSU2 = sql_txt.Replace("TABLE_NAME", "S_HYOSU2");

            // Thirteenth template, the last copy of the ten-column Kumi/Hyo/Ninki shape.
            sql=new StringBuilder();
            
            // Same names and order as the other three copies.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Hyo,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Hyo                         ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished text for the HYOSU_SANRENTAN pair.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_HYOSU_SANRENTAN = sql_txt.Replace("TABLE_NAME", "N_HYOSU_SANRENTAN");
            InsertS_HYOSU_SANRENTAN = sql_txt.Replace("TABLE_NAME", "S_HYOSU_SANRENTAN");

            // Fourteenth template, the 19-column head layout for Tansyo, Fukusyo and Wakuren.
            sql=new StringBuilder();
// HappyoTime is added at slot 10 after RaceNum. Three flags are followed by FukuChakuBaraiKey and
// then three TotalHyosu columns, one each for Tansyo, Fukusyo and Wakuren.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,TansyoFlag,FukusyoFlag,WakurenFlag,FukuChakuBaraiKey,TotalHyosuTansyo,TotalHyosuFukusyo,TotalHyosuWakuren) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            // HappyoTime takes @010 here. That pushes TorokuTosu to @011, versus @010 in the HYOSU
            // templates.
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013TansyoFlag                  ,");
            sql.Append("?:@014FukusyoFlag                 ,");
            sql.Append("?:@015WakurenFlag                 ,");
            // FukuChakuBaraiKey sits at @016, after the three flags. In the HYOSU template it sits
            // at @019 after seven HatubaiFlag columns.
            sql.Append("?:@016FukuChakuBaraiKey           ,");
            sql.Append("?:@017TotalHyosuTansyo            ,");
            sql.Append("?:@018TotalHyosuFukusyo           ,");
            // @019 closes the run for nineteen columns.
            sql.Append("?:@019TotalHyosuWakuren            ");
            sql.Append(")");

            // Finished ODDS_TANPUKUWAKU_HEAD text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_TANPUKUWAKU_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_TANPUKUWAKU_HEAD");
            InsertS_ODDS_TANPUKUWAKU_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_TANPUKUWAKU_HEAD");

            // Fifteenth template, 13 columns.
            sql=new StringBuilder();
            
            // Tan has a single TanOdds, while Fuku has a FukuOddsLow/FukuOddsHigh pair. That adds
            // one column compared with the HYOSU_TANPUKU layout.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Umaban,TanOdds,TanNinki,FukuOddsLow,FukuOddsHigh,FukuNinki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Umaban                      ,");
            sql.Append("?:@009TanOdds                     ,");
            sql.Append("?:@010TanNinki                    ,");
            // FukuOddsLow and FukuOddsHigh take @011 and @012, and FukuNinki ends the run at @013.
            sql.Append("?:@011FukuOddsLow                 ,");
            sql.Append("?:@012FukuOddsHigh                ,");
            sql.Append("?:@013FukuNinki                    ");
            sql.Append(")");

            // Finished ODDS_TANPUKU text. It has no HappyoTime, unlike the JODDS_TANPUKU template
            // further down.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_TANPUKU = sql_txt.Replace("TABLE_NAME", "N_ODDS_TANPUKU");
            InsertS_ODDS_TANPUKU = sql_txt.Replace("TABLE_NAME", "S_ODDS_TANPUKU");

            // Sixteenth template, the ten-column Kumi/Odds/Ninki shape.
            sql=new StringBuilder();
            
            // The same shape is repeated literally for ODDS_UMAREN, ODDS_UMATAN, ODDS_SANREN and
            // ODDS_SANRENTAN. ODDS_WIDE differs because it has two odds columns.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Odds                        ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished ODDS_WAKU text for the N_ and S_ tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_WAKU = sql_txt.Replace("TABLE_NAME", "N_ODDS_WAKU");
            InsertS_ODDS_WAKU = sql_txt.Replace("TABLE_NAME", "S_ODDS_WAKU");


            // Seventeenth template, the 14-column head shape.
            sql=new StringBuilder();
// Twelve leading columns, with HappyoTime at @010, are followed by one Flag and one TotalHyosu
// column. The WIDE, UMATAN, SANREN and SANRENTAN head templates share this shape and differ only
// in the names at @013 and @014.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,UmarenFlag,TotalHyosuUmaren) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            // UmarenFlag takes @013. Only this name and the one at @014 change between the head
            // templates of this shape.
            sql.Append("?:@013UmarenFlag                  ,");
            sql.Append("?:@014TotalHyosuUmaren             ");
            sql.Append(")");

            // Finished ODDS_UMAREN_HEAD text.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_UMAREN_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_UMAREN_HEAD");
            InsertS_ODDS_UMAREN_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_UMAREN_HEAD");

            // Eighteenth template, a Kumi/Odds/Ninki copy for UMAREN.
            sql=new StringBuilder();
            
            // Identical to the ODDS_WAKU column list.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Odds                        ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished ODDS_UMAREN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_UMAREN = sql_txt.Replace("TABLE_NAME", "N_ODDS_UMAREN");
            InsertS_ODDS_UMAREN = sql_txt.Replace("TABLE_NAME", "S_ODDS_UMAREN");


            // Nineteenth template, the Wide head.
            sql=new StringBuilder();
// Same 14-column head shape, with WideFlag and TotalHyosuWide at the end.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,WideFlag,TotalHyosuWide) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            // WideFlag takes @013, and TotalHyosuWide closes the run at @014.
            sql.Append("?:@013WideFlag                    ,");
            sql.Append("?:@014TotalHyosuWide               ");
            sql.Append(")");

            // Finished ODDS_WIDE_HEAD text.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_WIDE_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_WIDE_HEAD");
            InsertS_ODDS_WIDE_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_WIDE_HEAD");

            // Twentieth template, 11 columns.
            sql=new StringBuilder();
            
            // This is the only child odds layout with OddsLow and OddsHigh instead of Odds. It
            // therefore has 11 columns, and Ninki moves from @010 to @011.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,OddsLow,OddsHigh,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009OddsLow                     ,");
            sql.Append("?:@010OddsHigh                    ,");
            // @011 closes the run. Copying a ten-column Kumi/Odds/Ninki block here would lose
            // OddsHigh.
            sql.Append("?:@011Ninki                        ");
            sql.Append(")");

            // Finished ODDS_WIDE text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_WIDE = sql_txt.Replace("TABLE_NAME", "N_ODDS_WIDE");
            InsertS_ODDS_WIDE = sql_txt.Replace("TABLE_NAME", "S_ODDS_WIDE");


            // Twenty-first template, the Umatan head.
            sql=new StringBuilder();
// Same head shape with UmatanFlag and TotalHyosuUmatan at @013 and @014.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,UmatanFlag,TotalHyosuUmatan) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013UmatanFlag                  ,");
            sql.Append("?:@014TotalHyosuUmatan             ");
            sql.Append(")");

            // Finished ODDS_UMATAN_HEAD text.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_UMATAN_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_UMATAN_HEAD");
            InsertS_ODDS_UMATAN_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_UMATAN_HEAD");

            // Twenty-second template, a Kumi/Odds/Ninki copy for UMATAN.
            sql=new StringBuilder();
            
            // Identical to the ODDS_WAKU and ODDS_UMAREN column lists.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Odds                        ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished ODDS_UMATAN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_UMATAN = sql_txt.Replace("TABLE_NAME", "N_ODDS_UMATAN");
            InsertS_ODDS_UMATAN = sql_txt.Replace("TABLE_NAME", "S_ODDS_UMATAN");


            // Twenty-third template, the Sanren head.
            sql=new StringBuilder();
// Same head shape with SanrenFlag and TotalHyosuSanren at the end.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,SanrenFlag,TotalHyosuSanren) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013SanrenFlag                  ,");
            sql.Append("?:@014TotalHyosuSanren             ");
            sql.Append(")");

            // Finished ODDS_SANREN_HEAD text.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_SANREN_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_SANREN_HEAD");
            InsertS_ODDS_SANREN_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_SANREN_HEAD");

            // Twenty-fourth template, a Kumi/Odds/Ninki copy for SANREN.
            sql=new StringBuilder();
            
            // Same ten columns as the other Kumi/Odds/Ninki templates.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Odds                        ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished ODDS_SANREN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_SANREN = sql_txt.Replace("TABLE_NAME", "N_ODDS_SANREN");
            InsertS_ODDS_SANREN = sql_txt.Replace("TABLE_NAME", "S_ODDS_SANREN");


            // Twenty-fifth template, the Sanrentan head.
            sql=new StringBuilder();
// Same head shape with SanrentanFlag and TotalHyosuSanrentan at the end.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,SanrentanFlag,TotalHyosuSanrentan) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013SanrentanFlag               ,");
            sql.Append("?:@014TotalHyosuSanrentan          ");
            sql.Append(")");

            // Finished ODDS_SANRENTAN_HEAD text.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_ODDS_SANRENTAN_HEAD = sql_txt.Replace("TABLE_NAME", "N_ODDS_SANRENTAN_HEAD");
            InsertS_ODDS_SANRENTAN_HEAD = sql_txt.Replace("TABLE_NAME", "S_ODDS_SANRENTAN_HEAD");

            // Twenty-sixth template, the last ODDS Kumi/Odds/Ninki copy.
            sql=new StringBuilder();
            
            // Same ten columns as the other Kumi/Odds/Ninki templates.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008Kumi                        ,");
            sql.Append("?:@009Odds                        ,");
            sql.Append("?:@010Ninki                        ");
            sql.Append(")");

            // Finished ODDS_SANRENTAN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_ODDS_SANRENTAN = sql_txt.Replace("TABLE_NAME", "N_ODDS_SANRENTAN");
            InsertS_ODDS_SANRENTAN = sql_txt.Replace("TABLE_NAME", "S_ODDS_SANRENTAN");






            // Starts the 227-column UMA template, the longest marker run in this method.
            sql=new StringBuilder();

            // Seventeen scalar columns come first, then 14 Ketto3Info HansyokuNum/Bamei pairs and
            // twelve scalar columns with six Ruikei totals. The rest is 27 runs of six Chakukaisu
            // columns plus four Kyakusitu columns and RaceCount.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,KettoNum,DelKubun,RegDate,DelDate,BirthDate,Bamei,BameiKana,BameiEng,ZaikyuFlag,Reserved,UmaKigoCD,SexCD,HinsyuCD,KeiroCD,Ketto3InfoHansyokuNum1,Ketto3InfoBamei1,Ketto3InfoHansyokuNum2,Ketto3InfoBamei2,Ketto3InfoHansyokuNum3,Ketto3InfoBamei3,Ketto3InfoHansyokuNum4,Ketto3InfoBamei4,Ketto3InfoHansyokuNum5,Ketto3InfoBamei5,Ketto3InfoHansyokuNum6,Ketto3InfoBamei6,Ketto3InfoHansyokuNum7,Ketto3InfoBamei7,Ketto3InfoHansyokuNum8,Ketto3InfoBamei8,Ketto3InfoHansyokuNum9,Ketto3InfoBamei9,Ketto3InfoHansyokuNum10,Ketto3InfoBamei10,Ketto3InfoHansyokuNum11,Ketto3InfoBamei11,Ketto3InfoHansyokuNum12,Ketto3InfoBamei12,Ketto3InfoHansyokuNum13,Ketto3InfoBamei13,Ketto3InfoHansyokuNum14,Ketto3InfoBamei14,TozaiCD,ChokyosiCode,ChokyosiRyakusyo,Syotai,BreederCode,BreederName,SanchiName,BanusiCode,BanusiName,RuikeiHonsyoHeiti,RuikeiHonsyoSyogai,RuikeiFukaHeichi,RuikeiFukaSyogai,RuikeiSyutokuHeichi,RuikeiSyutokuSyogai,SogoChakukaisu1,SogoChakukaisu2,SogoChakukaisu3,SogoChakukaisu4,SogoChakukaisu5,SogoChakukaisu6,ChuoChakukaisu1,ChuoChakukaisu2,ChuoChakukaisu3,ChuoChakukaisu4,ChuoChakukaisu5,ChuoChakukaisu6,Ba1Chakukaisu1,Ba1Chakukaisu2,Ba1Chakukaisu3,Ba1Chakukaisu4,Ba1Chakukaisu5,Ba1Chakukaisu6,Ba2Chakukaisu1,Ba2Chakukaisu2,Ba2Chakukaisu3,Ba2Chakukaisu4,Ba2Chakukaisu5,Ba2Chakukaisu6,Ba3Chakukaisu1,Ba3Chakukaisu2,Ba3Chakukaisu3,Ba3Chakukaisu4,Ba3Chakukaisu5,Ba3Chakukaisu6,Ba4Chakukaisu1,Ba4Chakukaisu2,Ba4Chakukaisu3,Ba4Chakukaisu4,Ba4Chakukaisu5,Ba4Chakukaisu6,Ba5Chakukaisu1,Ba5Chakukaisu2,Ba5Chakukaisu3,Ba5Chakukaisu4,Ba5Chakukaisu5,Ba5Chakukaisu6,Ba6Chakukaisu1,Ba6Chakukaisu2,Ba6Chakukaisu3,Ba6Chakukaisu4,Ba6Chakukaisu5,Ba6Chakukaisu6,Ba7Chakukaisu1,Ba7Chakukaisu2,Ba7Chakukaisu3,Ba7Chakukaisu4,Ba7Chakukaisu5,Ba7Chakukaisu6,Jyotai1Chakukaisu1,Jyotai1Chakukaisu2,Jyotai1Chakukaisu3,Jyotai1Chakukaisu4,Jyotai1Chakukaisu5,Jyotai1Chakukaisu6,Jyotai2Chakukaisu1,Jyotai2Chakukaisu2,Jyotai2Chakukaisu3,Jyotai2Chakukaisu4,Jyotai2Chakukaisu5,Jyotai2Chakukaisu6,Jyotai3Chakukaisu1,Jyotai3Chakukaisu2,Jyotai3Chakukaisu3,Jyotai3Chakukaisu4,Jyotai3Chakukaisu5,Jyotai3Chakukaisu6,Jyotai4Chakukaisu1,Jyotai4Chakukaisu2,Jyotai4Chakukaisu3,Jyotai4Chakukaisu4,Jyotai4Chakukaisu5,Jyotai4Chakukaisu6,Jyotai5Chakukaisu1,Jyotai5Chakukaisu2,Jyotai5Chakukaisu3,Jyotai5Chakukaisu4,Jyotai5Chakukaisu5,Jyotai5Chakukaisu6,Jyotai6Chakukaisu1,Jyotai6Chakukaisu2,Jyotai6Chakukaisu3,Jyotai6Chakukaisu4,Jyotai6Chakukaisu5,Jyotai6Chakukaisu6,Jyotai7Chakukaisu1,Jyotai7Chakukaisu2,Jyotai7Chakukaisu3,Jyotai7Chakukaisu4,Jyotai7Chakukaisu5,Jyotai7Chakukaisu6,Jyotai8Chakukaisu1,Jyotai8Chakukaisu2,Jyotai8Chakukaisu3,Jyotai8Chakukaisu4,Jyotai8Chakukaisu5,Jyotai8Chakukaisu6,Jyotai9Chakukaisu1,Jyotai9Chakukaisu2,Jyotai9Chakukaisu3,Jyotai9Chakukaisu4,Jyotai9Chakukaisu5,Jyotai9Chakukaisu6,Jyotai10Chakukaisu1,Jyotai10Chakukaisu2,Jyotai10Chakukaisu3,Jyotai10Chakukaisu4,Jyotai10Chakukaisu5,Jyotai10Chakukaisu6,Jyotai11Chakukaisu1,Jyotai11Chakukaisu2,Jyotai11Chakukaisu3,Jyotai11Chakukaisu4,Jyotai11Chakukaisu5,Jyotai11Chakukaisu6,Jyotai12Chakukaisu1,Jyotai12Chakukaisu2,Jyotai12Chakukaisu3,Jyotai12Chakukaisu4,Jyotai12Chakukaisu5,Jyotai12Chakukaisu6,Kyori1Chakukaisu1,Kyori1Chakukaisu2,Kyori1Chakukaisu3,Kyori1Chakukaisu4,Kyori1Chakukaisu5,Kyori1Chakukaisu6,Kyori2Chakukaisu1,Kyori2Chakukaisu2,Kyori2Chakukaisu3,Kyori2Chakukaisu4,Kyori2Chakukaisu5,Kyori2Chakukaisu6,Kyori3Chakukaisu1,Kyori3Chakukaisu2,Kyori3Chakukaisu3,Kyori3Chakukaisu4,Kyori3Chakukaisu5,Kyori3Chakukaisu6,Kyori4Chakukaisu1,Kyori4Chakukaisu2,Kyori4Chakukaisu3,Kyori4Chakukaisu4,Kyori4Chakukaisu5,Kyori4Chakukaisu6,Kyori5Chakukaisu1,Kyori5Chakukaisu2,Kyori5Chakukaisu3,Kyori5Chakukaisu4,Kyori5Chakukaisu5,Kyori5Chakukaisu6,Kyori6Chakukaisu1,Kyori6Chakukaisu2,Kyori6Chakukaisu3,Kyori6Chakukaisu4,Kyori6Chakukaisu5,Kyori6Chakukaisu6,Kyakusitu1,Kyakusitu2,Kyakusitu3,Kyakusitu4,RaceCount) values(");

            // Markers @001 to @017 cover RecordSpec through KeiroCD. KettoNum sits at @004 here,
            // not in the race key position it has in race templates.
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004KettoNum                    ,");
            sql.Append("?:@005DelKubun                    ,");
            sql.Append("?:@006RegDate                     ,");
            sql.Append("?:@007DelDate                     ,");
            sql.Append("?:@008BirthDate                   ,");
            sql.Append("?:@009Bamei                       ,");
            sql.Append("?:@010BameiKana                   ,");
            sql.Append("?:@011BameiEng                    ,");
            sql.Append("?:@012ZaikyuFlag                  ,");
            // Reserved takes @013 and is bound like any other column.
            sql.Append("?:@013Reserved                    ,");
            sql.Append("?:@014UmaKigoCD                   ,");
            sql.Append("?:@015SexCD                       ,");
            sql.Append("?:@016HinsyuCD                    ,");
            sql.Append("?:@017KeiroCD                     ,");
            // 14 HansyokuNum/Bamei pairs span @018 to @045. Pair k starts at 18 + 2(k−1), so
            // Ketto3InfoBamei14 is @045.
            sql.Append("?:@018Ketto3InfoHansyokuNum1      ,");
            sql.Append("?:@019Ketto3InfoBamei1            ,");
            sql.Append("?:@020Ketto3InfoHansyokuNum2      ,");
            sql.Append("?:@021Ketto3InfoBamei2            ,");
            sql.Append("?:@022Ketto3InfoHansyokuNum3      ,");
            sql.Append("?:@023Ketto3InfoBamei3            ,");
            sql.Append("?:@024Ketto3InfoHansyokuNum4      ,");
            sql.Append("?:@025Ketto3InfoBamei4            ,");
            sql.Append("?:@026Ketto3InfoHansyokuNum5      ,");
            sql.Append("?:@027Ketto3InfoBamei5            ,");
            sql.Append("?:@028Ketto3InfoHansyokuNum6      ,");
            sql.Append("?:@029Ketto3InfoBamei6            ,");
            sql.Append("?:@030Ketto3InfoHansyokuNum7      ,");
            sql.Append("?:@031Ketto3InfoBamei7            ,");
            sql.Append("?:@032Ketto3InfoHansyokuNum8      ,");
            sql.Append("?:@033Ketto3InfoBamei8            ,");
            sql.Append("?:@034Ketto3InfoHansyokuNum9      ,");
            sql.Append("?:@035Ketto3InfoBamei9            ,");
            sql.Append("?:@036Ketto3InfoHansyokuNum10     ,");
            sql.Append("?:@037Ketto3InfoBamei10           ,");
            sql.Append("?:@038Ketto3InfoHansyokuNum11     ,");
            sql.Append("?:@039Ketto3InfoBamei11           ,");
            sql.Append("?:@040Ketto3InfoHansyokuNum12     ,");
            sql.Append("?:@041Ketto3InfoBamei12           ,");
            sql.Append("?:@042Ketto3InfoHansyokuNum13     ,");
            sql.Append("?:@043Ketto3InfoBamei13           ,");
            sql.Append("?:@044Ketto3InfoHansyokuNum14     ,");
            sql.Append("?:@045Ketto3InfoBamei14           ,");
            sql.Append("?:@046TozaiCD                     ,");
            sql.Append("?:@047ChokyosiCode                ,");
            sql.Append("?:@048ChokyosiRyakusyo            ,");
            sql.Append("?:@049Syotai                      ,");
            sql.Append("?:@050BreederCode                 ,");
            sql.Append("?:@051BreederName                 ,");
            sql.Append("?:@052SanchiName                  ,");
            sql.Append("?:@053BanusiCode                  ,");
            sql.Append("?:@054BanusiName                  ,");
            // Six Ruikei totals take @055 to @060, three Heiti/Heichi and Syogai pairs spelled as
            // in the column list.
            sql.Append("?:@055RuikeiHonsyoHeiti           ,");
            sql.Append("?:@056RuikeiHonsyoSyogai          ,");
            sql.Append("?:@057RuikeiFukaHeichi            ,");
            sql.Append("?:@058RuikeiFukaSyogai            ,");
            sql.Append("?:@059RuikeiSyutokuHeichi         ,");
            sql.Append("?:@060RuikeiSyutokuSyogai         ,");
            // From here, counts come in runs of six: Sogo, Chuo, Ba1 to Ba7, Jyotai1 to Jyotai12
            // and Kyori1 to Kyori6. That is 2 + 7 + 12 + 6 = 27 runs, 162 markers from @061 to
            // @222.
            sql.Append("?:@061SogoChakukaisu1             ,");
            sql.Append("?:@062SogoChakukaisu2             ,");
            sql.Append("?:@063SogoChakukaisu3             ,");
            sql.Append("?:@064SogoChakukaisu4             ,");
            sql.Append("?:@065SogoChakukaisu5             ,");
            sql.Append("?:@066SogoChakukaisu6             ,");
            sql.Append("?:@067ChuoChakukaisu1             ,");
            sql.Append("?:@068ChuoChakukaisu2             ,");
            sql.Append("?:@069ChuoChakukaisu3             ,");
            sql.Append("?:@070ChuoChakukaisu4             ,");
            sql.Append("?:@071ChuoChakukaisu5             ,");
            sql.Append("?:@072ChuoChakukaisu6             ,");
            // Run r of six starts at 61 + 6(r−1), counting Sogo as run 1. Ba1 is run 3 at @073,
            // Jyotai1 is run 10 at @115 and Kyori1 is run 22 at @187.
            sql.Append("?:@073Ba1Chakukaisu1              ,");
            sql.Append("?:@074Ba1Chakukaisu2              ,");
            sql.Append("?:@075Ba1Chakukaisu3              ,");
            sql.Append("?:@076Ba1Chakukaisu4              ,");
            sql.Append("?:@077Ba1Chakukaisu5              ,");
            sql.Append("?:@078Ba1Chakukaisu6              ,");
            sql.Append("?:@079Ba2Chakukaisu1              ,");
            sql.Append("?:@080Ba2Chakukaisu2              ,");
            sql.Append("?:@081Ba2Chakukaisu3              ,");
            sql.Append("?:@082Ba2Chakukaisu4              ,");
            sql.Append("?:@083Ba2Chakukaisu5              ,");
            sql.Append("?:@084Ba2Chakukaisu6              ,");
            sql.Append("?:@085Ba3Chakukaisu1              ,");
            sql.Append("?:@086Ba3Chakukaisu2              ,");
            sql.Append("?:@087Ba3Chakukaisu3              ,");
            sql.Append("?:@088Ba3Chakukaisu4              ,");
            sql.Append("?:@089Ba3Chakukaisu5              ,");
            sql.Append("?:@090Ba3Chakukaisu6              ,");
            sql.Append("?:@091Ba4Chakukaisu1              ,");
            sql.Append("?:@092Ba4Chakukaisu2              ,");
            sql.Append("?:@093Ba4Chakukaisu3              ,");
            sql.Append("?:@094Ba4Chakukaisu4              ,");
            sql.Append("?:@095Ba4Chakukaisu5              ,");
            sql.Append("?:@096Ba4Chakukaisu6              ,");
            sql.Append("?:@097Ba5Chakukaisu1              ,");
            sql.Append("?:@098Ba5Chakukaisu2              ,");
            sql.Append("?:@099Ba5Chakukaisu3              ,");
            sql.Append("?:@100Ba5Chakukaisu4              ,");
            sql.Append("?:@101Ba5Chakukaisu5              ,");
            sql.Append("?:@102Ba5Chakukaisu6              ,");
            sql.Append("?:@103Ba6Chakukaisu1              ,");
            sql.Append("?:@104Ba6Chakukaisu2              ,");
            sql.Append("?:@105Ba6Chakukaisu3              ,");
            sql.Append("?:@106Ba6Chakukaisu4              ,");
            sql.Append("?:@107Ba6Chakukaisu5              ,");
            sql.Append("?:@108Ba6Chakukaisu6              ,");
            sql.Append("?:@109Ba7Chakukaisu1              ,");
            sql.Append("?:@110Ba7Chakukaisu2              ,");
            sql.Append("?:@111Ba7Chakukaisu3              ,");
            sql.Append("?:@112Ba7Chakukaisu4              ,");
            sql.Append("?:@113Ba7Chakukaisu5              ,");
            sql.Append("?:@114Ba7Chakukaisu6              ,");
            // Jyotai1 starts at @115. Jyotai12 therefore starts at 115 + 66 = @181 and ends at
            // @186.
            sql.Append("?:@115Jyotai1Chakukaisu1          ,");
            sql.Append("?:@116Jyotai1Chakukaisu2          ,");
            sql.Append("?:@117Jyotai1Chakukaisu3          ,");
            sql.Append("?:@118Jyotai1Chakukaisu4          ,");
            sql.Append("?:@119Jyotai1Chakukaisu5          ,");
            sql.Append("?:@120Jyotai1Chakukaisu6          ,");
            sql.Append("?:@121Jyotai2Chakukaisu1          ,");
            sql.Append("?:@122Jyotai2Chakukaisu2          ,");
            sql.Append("?:@123Jyotai2Chakukaisu3          ,");
            sql.Append("?:@124Jyotai2Chakukaisu4          ,");
            sql.Append("?:@125Jyotai2Chakukaisu5          ,");
            sql.Append("?:@126Jyotai2Chakukaisu6          ,");
            sql.Append("?:@127Jyotai3Chakukaisu1          ,");
            sql.Append("?:@128Jyotai3Chakukaisu2          ,");
            sql.Append("?:@129Jyotai3Chakukaisu3          ,");
            sql.Append("?:@130Jyotai3Chakukaisu4          ,");
            sql.Append("?:@131Jyotai3Chakukaisu5          ,");
            sql.Append("?:@132Jyotai3Chakukaisu6          ,");
            sql.Append("?:@133Jyotai4Chakukaisu1          ,");
            sql.Append("?:@134Jyotai4Chakukaisu2          ,");
            sql.Append("?:@135Jyotai4Chakukaisu3          ,");
            sql.Append("?:@136Jyotai4Chakukaisu4          ,");
            sql.Append("?:@137Jyotai4Chakukaisu5          ,");
            sql.Append("?:@138Jyotai4Chakukaisu6          ,");
            sql.Append("?:@139Jyotai5Chakukaisu1          ,");
            sql.Append("?:@140Jyotai5Chakukaisu2          ,");
            sql.Append("?:@141Jyotai5Chakukaisu3          ,");
            sql.Append("?:@142Jyotai5Chakukaisu4          ,");
            sql.Append("?:@143Jyotai5Chakukaisu5          ,");
            sql.Append("?:@144Jyotai5Chakukaisu6          ,");
            sql.Append("?:@145Jyotai6Chakukaisu1          ,");
            sql.Append("?:@146Jyotai6Chakukaisu2          ,");
            sql.Append("?:@147Jyotai6Chakukaisu3          ,");
            sql.Append("?:@148Jyotai6Chakukaisu4          ,");
            sql.Append("?:@149Jyotai6Chakukaisu5          ,");
            sql.Append("?:@150Jyotai6Chakukaisu6          ,");
            sql.Append("?:@151Jyotai7Chakukaisu1          ,");
            sql.Append("?:@152Jyotai7Chakukaisu2          ,");
            sql.Append("?:@153Jyotai7Chakukaisu3          ,");
            sql.Append("?:@154Jyotai7Chakukaisu4          ,");
            sql.Append("?:@155Jyotai7Chakukaisu5          ,");
            sql.Append("?:@156Jyotai7Chakukaisu6          ,");
            sql.Append("?:@157Jyotai8Chakukaisu1          ,");
            sql.Append("?:@158Jyotai8Chakukaisu2          ,");
            sql.Append("?:@159Jyotai8Chakukaisu3          ,");
            sql.Append("?:@160Jyotai8Chakukaisu4          ,");
            sql.Append("?:@161Jyotai8Chakukaisu5          ,");
            sql.Append("?:@162Jyotai8Chakukaisu6          ,");
            sql.Append("?:@163Jyotai9Chakukaisu1          ,");
            sql.Append("?:@164Jyotai9Chakukaisu2          ,");
            sql.Append("?:@165Jyotai9Chakukaisu3          ,");
            sql.Append("?:@166Jyotai9Chakukaisu4          ,");
            sql.Append("?:@167Jyotai9Chakukaisu5          ,");
            sql.Append("?:@168Jyotai9Chakukaisu6          ,");
            sql.Append("?:@169Jyotai10Chakukaisu1         ,");
            sql.Append("?:@170Jyotai10Chakukaisu2         ,");
            sql.Append("?:@171Jyotai10Chakukaisu3         ,");
            sql.Append("?:@172Jyotai10Chakukaisu4         ,");
            sql.Append("?:@173Jyotai10Chakukaisu5         ,");
            sql.Append("?:@174Jyotai10Chakukaisu6         ,");
            sql.Append("?:@175Jyotai11Chakukaisu1         ,");
            sql.Append("?:@176Jyotai11Chakukaisu2         ,");
            sql.Append("?:@177Jyotai11Chakukaisu3         ,");
            sql.Append("?:@178Jyotai11Chakukaisu4         ,");
            sql.Append("?:@179Jyotai11Chakukaisu5         ,");
            sql.Append("?:@180Jyotai11Chakukaisu6         ,");
            sql.Append("?:@181Jyotai12Chakukaisu1         ,");
            sql.Append("?:@182Jyotai12Chakukaisu2         ,");
            sql.Append("?:@183Jyotai12Chakukaisu3         ,");
            sql.Append("?:@184Jyotai12Chakukaisu4         ,");
            sql.Append("?:@185Jyotai12Chakukaisu5         ,");
            sql.Append("?:@186Jyotai12Chakukaisu6         ,");
            // Kyori1 starts at @187. Kyori6 ends at 187 + 35 = @222.
            sql.Append("?:@187Kyori1Chakukaisu1           ,");
            sql.Append("?:@188Kyori1Chakukaisu2           ,");
            sql.Append("?:@189Kyori1Chakukaisu3           ,");
            sql.Append("?:@190Kyori1Chakukaisu4           ,");
            sql.Append("?:@191Kyori1Chakukaisu5           ,");
            sql.Append("?:@192Kyori1Chakukaisu6           ,");
            sql.Append("?:@193Kyori2Chakukaisu1           ,");
            sql.Append("?:@194Kyori2Chakukaisu2           ,");
            sql.Append("?:@195Kyori2Chakukaisu3           ,");
            sql.Append("?:@196Kyori2Chakukaisu4           ,");
            sql.Append("?:@197Kyori2Chakukaisu5           ,");
            sql.Append("?:@198Kyori2Chakukaisu6           ,");
            sql.Append("?:@199Kyori3Chakukaisu1           ,");
            sql.Append("?:@200Kyori3Chakukaisu2           ,");
            sql.Append("?:@201Kyori3Chakukaisu3           ,");
            sql.Append("?:@202Kyori3Chakukaisu4           ,");
            sql.Append("?:@203Kyori3Chakukaisu5           ,");
            sql.Append("?:@204Kyori3Chakukaisu6           ,");
            sql.Append("?:@205Kyori4Chakukaisu1           ,");
            sql.Append("?:@206Kyori4Chakukaisu2           ,");
            sql.Append("?:@207Kyori4Chakukaisu3           ,");
            sql.Append("?:@208Kyori4Chakukaisu4           ,");
            sql.Append("?:@209Kyori4Chakukaisu5           ,");
            sql.Append("?:@210Kyori4Chakukaisu6           ,");
            sql.Append("?:@211Kyori5Chakukaisu1           ,");
            sql.Append("?:@212Kyori5Chakukaisu2           ,");
            sql.Append("?:@213Kyori5Chakukaisu3           ,");
            sql.Append("?:@214Kyori5Chakukaisu4           ,");
            sql.Append("?:@215Kyori5Chakukaisu5           ,");
            sql.Append("?:@216Kyori5Chakukaisu6           ,");
            sql.Append("?:@217Kyori6Chakukaisu1           ,");
            sql.Append("?:@218Kyori6Chakukaisu2           ,");
            sql.Append("?:@219Kyori6Chakukaisu3           ,");
            sql.Append("?:@220Kyori6Chakukaisu4           ,");
            sql.Append("?:@221Kyori6Chakukaisu5           ,");
            sql.Append("?:@222Kyori6Chakukaisu6           ,");
            // Four Kyakusitu columns take @223 to @226.
            sql.Append("?:@223Kyakusitu1                  ,");
            sql.Append("?:@224Kyakusitu2                  ,");
            sql.Append("?:@225Kyakusitu3                  ,");
            sql.Append("?:@226Kyakusitu4                  ,");
            // @227 RaceCount closes the longest run. Adding a column beyond 999 would break the
            // three-digit index width, though this template is far from that.
            sql.Append("?:@227RaceCount                    ");
            sql.Append(")");

            // Finished UMA text for the N_ and S_ tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_UMA = sql_txt.Replace("TABLE_NAME", "N_UMA");
            InsertS_UMA = sql_txt.Replace("TABLE_NAME", "S_UMA");


            // Starts the 67-column KISYU template.
            sql=new StringBuilder();

            // Twenty scalar columns are followed by two HatuKiJyo groups of six, two HatuSyori
            // groups of four and three SaikinJyusyo groups of nine.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,KisyuCode,DelKubun,IssueDate,DelDate,BirthDate,KisyuName,Reserved,KisyuNameKana,KisyuRyakusyo,KisyuNameEng,SexCD,SikakuCD,MinaraiCD,TozaiCD,Syotai,ChokyosiCode,ChokyosiRyakusyo,HatuKiJyo1Hatukijyoid,HatuKiJyo1SyussoTosu,HatuKiJyo1KettoNum,HatuKiJyo1Bamei,HatuKiJyo1KakuteiJyuni,HatuKiJyo1IJyoCD,HatuKiJyo2Hatukijyoid,HatuKiJyo2SyussoTosu,HatuKiJyo2KettoNum,HatuKiJyo2Bamei,HatuKiJyo2KakuteiJyuni,HatuKiJyo2IJyoCD,HatuSyori1Hatusyoriid,HatuSyori1SyussoTosu,HatuSyori1KettoNum,HatuSyori1Bamei,HatuSyori2Hatusyoriid,HatuSyori2SyussoTosu,HatuSyori2KettoNum,HatuSyori2Bamei,SaikinJyusyo1SaikinJyusyoid,SaikinJyusyo1Hondai,SaikinJyusyo1Ryakusyo10,SaikinJyusyo1Ryakusyo6,SaikinJyusyo1Ryakusyo3,SaikinJyusyo1GradeCD,SaikinJyusyo1SyussoTosu,SaikinJyusyo1KettoNum,SaikinJyusyo1Bamei,SaikinJyusyo2SaikinJyusyoid,SaikinJyusyo2Hondai,SaikinJyusyo2Ryakusyo10,SaikinJyusyo2Ryakusyo6,SaikinJyusyo2Ryakusyo3,SaikinJyusyo2GradeCD,SaikinJyusyo2SyussoTosu,SaikinJyusyo2KettoNum,SaikinJyusyo2Bamei,SaikinJyusyo3SaikinJyusyoid,SaikinJyusyo3Hondai,SaikinJyusyo3Ryakusyo10,SaikinJyusyo3Ryakusyo6,SaikinJyusyo3Ryakusyo3,SaikinJyusyo3GradeCD,SaikinJyusyo3SyussoTosu,SaikinJyusyo3KettoNum,SaikinJyusyo3Bamei) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004KisyuCode                   ,");
            sql.Append("?:@005DelKubun                    ,");
            sql.Append("?:@006IssueDate                   ,");
            sql.Append("?:@007DelDate                     ,");
            sql.Append("?:@008BirthDate                   ,");
            sql.Append("?:@009KisyuName                   ,");
            sql.Append("?:@010Reserved                    ,");
            sql.Append("?:@011KisyuNameKana               ,");
            sql.Append("?:@012KisyuRyakusyo               ,");
            sql.Append("?:@013KisyuNameEng                ,");
            sql.Append("?:@014SexCD                       ,");
            sql.Append("?:@015SikakuCD                    ,");
            sql.Append("?:@016MinaraiCD                   ,");
            sql.Append("?:@017TozaiCD                     ,");
            sql.Append("?:@018Syotai                      ,");
            sql.Append("?:@019ChokyosiCode                ,");
            sql.Append("?:@020ChokyosiRyakusyo            ,");
            // The HatuKiJyo groups take @021 to @032. Group g starts at 21 + 6(g−1), so
            // HatuKiJyo2Hatukijyoid is @027.
            sql.Append("?:@021HatuKiJyo1Hatukijyoid       ,");
            sql.Append("?:@022HatuKiJyo1SyussoTosu        ,");
            sql.Append("?:@023HatuKiJyo1KettoNum          ,");
            sql.Append("?:@024HatuKiJyo1Bamei             ,");
            sql.Append("?:@025HatuKiJyo1KakuteiJyuni      ,");
            sql.Append("?:@026HatuKiJyo1IJyoCD            ,");
            sql.Append("?:@027HatuKiJyo2Hatukijyoid       ,");
            sql.Append("?:@028HatuKiJyo2SyussoTosu        ,");
            sql.Append("?:@029HatuKiJyo2KettoNum          ,");
            sql.Append("?:@030HatuKiJyo2Bamei             ,");
            sql.Append("?:@031HatuKiJyo2KakuteiJyuni      ,");
            sql.Append("?:@032HatuKiJyo2IJyoCD            ,");
            // The two HatuSyori groups take @033 to @040. They have four columns each because they
            // carry no KakuteiJyuni or IJyoCD.
            sql.Append("?:@033HatuSyori1Hatusyoriid       ,");
            sql.Append("?:@034HatuSyori1SyussoTosu        ,");
            sql.Append("?:@035HatuSyori1KettoNum          ,");
            sql.Append("?:@036HatuSyori1Bamei             ,");
            sql.Append("?:@037HatuSyori2Hatusyoriid       ,");
            sql.Append("?:@038HatuSyori2SyussoTosu        ,");
            sql.Append("?:@039HatuSyori2KettoNum          ,");
            sql.Append("?:@040HatuSyori2Bamei             ,");
            // Three SaikinJyusyo groups of nine take @041 to @067. Group g starts at 41 + 9(g−1),
            // so SaikinJyusyo3SaikinJyusyoid is @059.
            sql.Append("?:@041SaikinJyusyo1SaikinJyusyoid ,");
            sql.Append("?:@042SaikinJyusyo1Hondai         ,");
            sql.Append("?:@043SaikinJyusyo1Ryakusyo10     ,");
            sql.Append("?:@044SaikinJyusyo1Ryakusyo6      ,");
            sql.Append("?:@045SaikinJyusyo1Ryakusyo3      ,");
            sql.Append("?:@046SaikinJyusyo1GradeCD        ,");
            sql.Append("?:@047SaikinJyusyo1SyussoTosu     ,");
            sql.Append("?:@048SaikinJyusyo1KettoNum       ,");
            sql.Append("?:@049SaikinJyusyo1Bamei          ,");
            sql.Append("?:@050SaikinJyusyo2SaikinJyusyoid ,");
            sql.Append("?:@051SaikinJyusyo2Hondai         ,");
            sql.Append("?:@052SaikinJyusyo2Ryakusyo10     ,");
            sql.Append("?:@053SaikinJyusyo2Ryakusyo6      ,");
            sql.Append("?:@054SaikinJyusyo2Ryakusyo3      ,");
            sql.Append("?:@055SaikinJyusyo2GradeCD        ,");
            sql.Append("?:@056SaikinJyusyo2SyussoTosu     ,");
            sql.Append("?:@057SaikinJyusyo2KettoNum       ,");
            sql.Append("?:@058SaikinJyusyo2Bamei          ,");
            sql.Append("?:@059SaikinJyusyo3SaikinJyusyoid ,");
            sql.Append("?:@060SaikinJyusyo3Hondai         ,");
            sql.Append("?:@061SaikinJyusyo3Ryakusyo10     ,");
            sql.Append("?:@062SaikinJyusyo3Ryakusyo6      ,");
            sql.Append("?:@063SaikinJyusyo3Ryakusyo3      ,");
            sql.Append("?:@064SaikinJyusyo3GradeCD        ,");
            sql.Append("?:@065SaikinJyusyo3SyussoTosu     ,");
            sql.Append("?:@066SaikinJyusyo3KettoNum       ,");
            // @067 closes the run: 20 + 12 + 8 + 27 = 67.
            sql.Append("?:@067SaikinJyusyo3Bamei           ");
            sql.Append(")");

            // Finished KISYU text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_KISYU = sql_txt.Replace("TABLE_NAME", "N_KISYU");
            InsertS_KISYU = sql_txt.Replace("TABLE_NAME", "S_KISYU");



            // Starts the 176-column KISYU_SEISEKI template.
            sql=new StringBuilder();

// There is no RecordSpec or DataKubun. It opens with MakeDate, KisyuCode, Num and SetYear, then
// four prize totals, then 28 runs of six Chakukaisu columns.
sql.Append("Insert into TABLE_NAME (MakeDate,KisyuCode,Num,SetYear,HonSyokinHeichi,HonSyokinSyogai,FukaSyokinHeichi,FukaSyokinSyogai,HeichiChakukaisu1,HeichiChakukaisu2,HeichiChakukaisu3,HeichiChakukaisu4,HeichiChakukaisu5,HeichiChakukaisu6,SyogaiChakukaisu1,SyogaiChakukaisu2,SyogaiChakukaisu3,SyogaiChakukaisu4,SyogaiChakukaisu5,SyogaiChakukaisu6,Jyo1Chakukaisu1,Jyo1Chakukaisu2,Jyo1Chakukaisu3,Jyo1Chakukaisu4,Jyo1Chakukaisu5,Jyo1Chakukaisu6,Jyo2Chakukaisu1,Jyo2Chakukaisu2,Jyo2Chakukaisu3,Jyo2Chakukaisu4,Jyo2Chakukaisu5,Jyo2Chakukaisu6,Jyo3Chakukaisu1,Jyo3Chakukaisu2,Jyo3Chakukaisu3,Jyo3Chakukaisu4,Jyo3Chakukaisu5,Jyo3Chakukaisu6,Jyo4Chakukaisu1,Jyo4Chakukaisu2,Jyo4Chakukaisu3,Jyo4Chakukaisu4,Jyo4Chakukaisu5,Jyo4Chakukaisu6,Jyo5Chakukaisu1,Jyo5Chakukaisu2,Jyo5Chakukaisu3,Jyo5Chakukaisu4,Jyo5Chakukaisu5,Jyo5Chakukaisu6,Jyo6Chakukaisu1,Jyo6Chakukaisu2,Jyo6Chakukaisu3,Jyo6Chakukaisu4,Jyo6Chakukaisu5,Jyo6Chakukaisu6,Jyo7Chakukaisu1,Jyo7Chakukaisu2,Jyo7Chakukaisu3,Jyo7Chakukaisu4,Jyo7Chakukaisu5,Jyo7Chakukaisu6,Jyo8Chakukaisu1,Jyo8Chakukaisu2,Jyo8Chakukaisu3,Jyo8Chakukaisu4,Jyo8Chakukaisu5,Jyo8Chakukaisu6,Jyo9Chakukaisu1,Jyo9Chakukaisu2,Jyo9Chakukaisu3,Jyo9Chakukaisu4,Jyo9Chakukaisu5,Jyo9Chakukaisu6,Jyo10Chakukaisu1,Jyo10Chakukaisu2,Jyo10Chakukaisu3,Jyo10Chakukaisu4,Jyo10Chakukaisu5,Jyo10Chakukaisu6,Jyo11Chakukaisu1,Jyo11Chakukaisu2,Jyo11Chakukaisu3,Jyo11Chakukaisu4,Jyo11Chakukaisu5,Jyo11Chakukaisu6,Jyo12Chakukaisu1,Jyo12Chakukaisu2,Jyo12Chakukaisu3,Jyo12Chakukaisu4,Jyo12Chakukaisu5,Jyo12Chakukaisu6,Jyo13Chakukaisu1,Jyo13Chakukaisu2,Jyo13Chakukaisu3,Jyo13Chakukaisu4,Jyo13Chakukaisu5,Jyo13Chakukaisu6,Jyo14Chakukaisu1,Jyo14Chakukaisu2,Jyo14Chakukaisu3,Jyo14Chakukaisu4,Jyo14Chakukaisu5,Jyo14Chakukaisu6,Jyo15Chakukaisu1,Jyo15Chakukaisu2,Jyo15Chakukaisu3,Jyo15Chakukaisu4,Jyo15Chakukaisu5,Jyo15Chakukaisu6,Jyo16Chakukaisu1,Jyo16Chakukaisu2,Jyo16Chakukaisu3,Jyo16Chakukaisu4,Jyo16Chakukaisu5,Jyo16Chakukaisu6,Jyo17Chakukaisu1,Jyo17Chakukaisu2,Jyo17Chakukaisu3,Jyo17Chakukaisu4,Jyo17Chakukaisu5,Jyo17Chakukaisu6,Jyo18Chakukaisu1,Jyo18Chakukaisu2,Jyo18Chakukaisu3,Jyo18Chakukaisu4,Jyo18Chakukaisu5,Jyo18Chakukaisu6,Jyo19Chakukaisu1,Jyo19Chakukaisu2,Jyo19Chakukaisu3,Jyo19Chakukaisu4,Jyo19Chakukaisu5,Jyo19Chakukaisu6,Jyo20Chakukaisu1,Jyo20Chakukaisu2,Jyo20Chakukaisu3,Jyo20Chakukaisu4,Jyo20Chakukaisu5,Jyo20Chakukaisu6,Kyori1Chakukaisu1,Kyori1Chakukaisu2,Kyori1Chakukaisu3,Kyori1Chakukaisu4,Kyori1Chakukaisu5,Kyori1Chakukaisu6,Kyori2Chakukaisu1,Kyori2Chakukaisu2,Kyori2Chakukaisu3,Kyori2Chakukaisu4,Kyori2Chakukaisu5,Kyori2Chakukaisu6,Kyori3Chakukaisu1,Kyori3Chakukaisu2,Kyori3Chakukaisu3,Kyori3Chakukaisu4,Kyori3Chakukaisu5,Kyori3Chakukaisu6,Kyori4Chakukaisu1,Kyori4Chakukaisu2,Kyori4Chakukaisu3,Kyori4Chakukaisu4,Kyori4Chakukaisu5,Kyori4Chakukaisu6,Kyori5Chakukaisu1,Kyori5Chakukaisu2,Kyori5Chakukaisu3,Kyori5Chakukaisu4,Kyori5Chakukaisu5,Kyori5Chakukaisu6,Kyori6Chakukaisu1,Kyori6Chakukaisu2,Kyori6Chakukaisu3,Kyori6Chakukaisu4,Kyori6Chakukaisu5,Kyori6Chakukaisu6) values(");


// The first eight markers are scalars. Heichi, Syogai, Jyo1 to Jyo20 and Kyori1 to Kyori6 then
// give 28 runs of six, covering @009 to @176 since 8 + 28×6 = 176.
sql.Append("?:@001MakeDate                    ,");
sql.Append("?:@002KisyuCode                   ,");
sql.Append("?:@003Num                         ,");
sql.Append("?:@004SetYear                     ,");
sql.Append("?:@005HonSyokinHeichi             ,");
sql.Append("?:@006HonSyokinSyogai             ,");
sql.Append("?:@007FukaSyokinHeichi            ,");
sql.Append("?:@008FukaSyokinSyogai            ,");
sql.Append("?:@009HeichiChakukaisu1           ,");
sql.Append("?:@010HeichiChakukaisu2           ,");
sql.Append("?:@011HeichiChakukaisu3           ,");
sql.Append("?:@012HeichiChakukaisu4           ,");
sql.Append("?:@013HeichiChakukaisu5           ,");
sql.Append("?:@014HeichiChakukaisu6           ,");
sql.Append("?:@015SyogaiChakukaisu1           ,");
sql.Append("?:@016SyogaiChakukaisu2           ,");
sql.Append("?:@017SyogaiChakukaisu3           ,");
sql.Append("?:@018SyogaiChakukaisu4           ,");
sql.Append("?:@019SyogaiChakukaisu5           ,");
sql.Append("?:@020SyogaiChakukaisu6           ,");
// Jyo n starts at 21 + 6(n−1). Jyo10 starts at @075, Jyo20 at @135, and Jyo20Chakukaisu6 is @140.
sql.Append("?:@021Jyo1Chakukaisu1             ,");
sql.Append("?:@022Jyo1Chakukaisu2             ,");
sql.Append("?:@023Jyo1Chakukaisu3             ,");
sql.Append("?:@024Jyo1Chakukaisu4             ,");
sql.Append("?:@025Jyo1Chakukaisu5             ,");
sql.Append("?:@026Jyo1Chakukaisu6             ,");
sql.Append("?:@027Jyo2Chakukaisu1             ,");
sql.Append("?:@028Jyo2Chakukaisu2             ,");
sql.Append("?:@029Jyo2Chakukaisu3             ,");
sql.Append("?:@030Jyo2Chakukaisu4             ,");
sql.Append("?:@031Jyo2Chakukaisu5             ,");
sql.Append("?:@032Jyo2Chakukaisu6             ,");
sql.Append("?:@033Jyo3Chakukaisu1             ,");
sql.Append("?:@034Jyo3Chakukaisu2             ,");
sql.Append("?:@035Jyo3Chakukaisu3             ,");
sql.Append("?:@036Jyo3Chakukaisu4             ,");
sql.Append("?:@037Jyo3Chakukaisu5             ,");
sql.Append("?:@038Jyo3Chakukaisu6             ,");
sql.Append("?:@039Jyo4Chakukaisu1             ,");
sql.Append("?:@040Jyo4Chakukaisu2             ,");
sql.Append("?:@041Jyo4Chakukaisu3             ,");
sql.Append("?:@042Jyo4Chakukaisu4             ,");
sql.Append("?:@043Jyo4Chakukaisu5             ,");
sql.Append("?:@044Jyo4Chakukaisu6             ,");
sql.Append("?:@045Jyo5Chakukaisu1             ,");
sql.Append("?:@046Jyo5Chakukaisu2             ,");
sql.Append("?:@047Jyo5Chakukaisu3             ,");
sql.Append("?:@048Jyo5Chakukaisu4             ,");
sql.Append("?:@049Jyo5Chakukaisu5             ,");
sql.Append("?:@050Jyo5Chakukaisu6             ,");
sql.Append("?:@051Jyo6Chakukaisu1             ,");
sql.Append("?:@052Jyo6Chakukaisu2             ,");
sql.Append("?:@053Jyo6Chakukaisu3             ,");
sql.Append("?:@054Jyo6Chakukaisu4             ,");
sql.Append("?:@055Jyo6Chakukaisu5             ,");
sql.Append("?:@056Jyo6Chakukaisu6             ,");
sql.Append("?:@057Jyo7Chakukaisu1             ,");
sql.Append("?:@058Jyo7Chakukaisu2             ,");
sql.Append("?:@059Jyo7Chakukaisu3             ,");
sql.Append("?:@060Jyo7Chakukaisu4             ,");
sql.Append("?:@061Jyo7Chakukaisu5             ,");
sql.Append("?:@062Jyo7Chakukaisu6             ,");
sql.Append("?:@063Jyo8Chakukaisu1             ,");
sql.Append("?:@064Jyo8Chakukaisu2             ,");
sql.Append("?:@065Jyo8Chakukaisu3             ,");
sql.Append("?:@066Jyo8Chakukaisu4             ,");
sql.Append("?:@067Jyo8Chakukaisu5             ,");
sql.Append("?:@068Jyo8Chakukaisu6             ,");
sql.Append("?:@069Jyo9Chakukaisu1             ,");
sql.Append("?:@070Jyo9Chakukaisu2             ,");
sql.Append("?:@071Jyo9Chakukaisu3             ,");
sql.Append("?:@072Jyo9Chakukaisu4             ,");
sql.Append("?:@073Jyo9Chakukaisu5             ,");
sql.Append("?:@074Jyo9Chakukaisu6             ,");
sql.Append("?:@075Jyo10Chakukaisu1            ,");
sql.Append("?:@076Jyo10Chakukaisu2            ,");
sql.Append("?:@077Jyo10Chakukaisu3            ,");
sql.Append("?:@078Jyo10Chakukaisu4            ,");
sql.Append("?:@079Jyo10Chakukaisu5            ,");
sql.Append("?:@080Jyo10Chakukaisu6            ,");
sql.Append("?:@081Jyo11Chakukaisu1            ,");
sql.Append("?:@082Jyo11Chakukaisu2            ,");
sql.Append("?:@083Jyo11Chakukaisu3            ,");
sql.Append("?:@084Jyo11Chakukaisu4            ,");
sql.Append("?:@085Jyo11Chakukaisu5            ,");
sql.Append("?:@086Jyo11Chakukaisu6            ,");
sql.Append("?:@087Jyo12Chakukaisu1            ,");
sql.Append("?:@088Jyo12Chakukaisu2            ,");
sql.Append("?:@089Jyo12Chakukaisu3            ,");
sql.Append("?:@090Jyo12Chakukaisu4            ,");
sql.Append("?:@091Jyo12Chakukaisu5            ,");
sql.Append("?:@092Jyo12Chakukaisu6            ,");
sql.Append("?:@093Jyo13Chakukaisu1            ,");
sql.Append("?:@094Jyo13Chakukaisu2            ,");
sql.Append("?:@095Jyo13Chakukaisu3            ,");
sql.Append("?:@096Jyo13Chakukaisu4            ,");
sql.Append("?:@097Jyo13Chakukaisu5            ,");
sql.Append("?:@098Jyo13Chakukaisu6            ,");
sql.Append("?:@099Jyo14Chakukaisu1            ,");
sql.Append("?:@100Jyo14Chakukaisu2            ,");
sql.Append("?:@101Jyo14Chakukaisu3            ,");
sql.Append("?:@102Jyo14Chakukaisu4            ,");
sql.Append("?:@103Jyo14Chakukaisu5            ,");
sql.Append("?:@104Jyo14Chakukaisu6            ,");
sql.Append("?:@105Jyo15Chakukaisu1            ,");
sql.Append("?:@106Jyo15Chakukaisu2            ,");
sql.Append("?:@107Jyo15Chakukaisu3            ,");
sql.Append("?:@108Jyo15Chakukaisu4            ,");
sql.Append("?:@109Jyo15Chakukaisu5            ,");
sql.Append("?:@110Jyo15Chakukaisu6            ,");
sql.Append("?:@111Jyo16Chakukaisu1            ,");
sql.Append("?:@112Jyo16Chakukaisu2            ,");
sql.Append("?:@113Jyo16Chakukaisu3            ,");
sql.Append("?:@114Jyo16Chakukaisu4            ,");
sql.Append("?:@115Jyo16Chakukaisu5            ,");
sql.Append("?:@116Jyo16Chakukaisu6            ,");
sql.Append("?:@117Jyo17Chakukaisu1            ,");
sql.Append("?:@118Jyo17Chakukaisu2            ,");
sql.Append("?:@119Jyo17Chakukaisu3            ,");
sql.Append("?:@120Jyo17Chakukaisu4            ,");
sql.Append("?:@121Jyo17Chakukaisu5            ,");
sql.Append("?:@122Jyo17Chakukaisu6            ,");
sql.Append("?:@123Jyo18Chakukaisu1            ,");
sql.Append("?:@124Jyo18Chakukaisu2            ,");
sql.Append("?:@125Jyo18Chakukaisu3            ,");
sql.Append("?:@126Jyo18Chakukaisu4            ,");
sql.Append("?:@127Jyo18Chakukaisu5            ,");
sql.Append("?:@128Jyo18Chakukaisu6            ,");
sql.Append("?:@129Jyo19Chakukaisu1            ,");
sql.Append("?:@130Jyo19Chakukaisu2            ,");
sql.Append("?:@131Jyo19Chakukaisu3            ,");
sql.Append("?:@132Jyo19Chakukaisu4            ,");
sql.Append("?:@133Jyo19Chakukaisu5            ,");
sql.Append("?:@134Jyo19Chakukaisu6            ,");
sql.Append("?:@135Jyo20Chakukaisu1            ,");
sql.Append("?:@136Jyo20Chakukaisu2            ,");
sql.Append("?:@137Jyo20Chakukaisu3            ,");
sql.Append("?:@138Jyo20Chakukaisu4            ,");
sql.Append("?:@139Jyo20Chakukaisu5            ,");
sql.Append("?:@140Jyo20Chakukaisu6            ,");
// Kyori m starts at 141 + 6(m−1), so Kyori6 starts at @171.
sql.Append("?:@141Kyori1Chakukaisu1           ,");
sql.Append("?:@142Kyori1Chakukaisu2           ,");
sql.Append("?:@143Kyori1Chakukaisu3           ,");
sql.Append("?:@144Kyori1Chakukaisu4           ,");
sql.Append("?:@145Kyori1Chakukaisu5           ,");
sql.Append("?:@146Kyori1Chakukaisu6           ,");
sql.Append("?:@147Kyori2Chakukaisu1           ,");
sql.Append("?:@148Kyori2Chakukaisu2           ,");
sql.Append("?:@149Kyori2Chakukaisu3           ,");
sql.Append("?:@150Kyori2Chakukaisu4           ,");
sql.Append("?:@151Kyori2Chakukaisu5           ,");
sql.Append("?:@152Kyori2Chakukaisu6           ,");
sql.Append("?:@153Kyori3Chakukaisu1           ,");
sql.Append("?:@154Kyori3Chakukaisu2           ,");
sql.Append("?:@155Kyori3Chakukaisu3           ,");
sql.Append("?:@156Kyori3Chakukaisu4           ,");
sql.Append("?:@157Kyori3Chakukaisu5           ,");
sql.Append("?:@158Kyori3Chakukaisu6           ,");
sql.Append("?:@159Kyori4Chakukaisu1           ,");
sql.Append("?:@160Kyori4Chakukaisu2           ,");
sql.Append("?:@161Kyori4Chakukaisu3           ,");
sql.Append("?:@162Kyori4Chakukaisu4           ,");
sql.Append("?:@163Kyori4Chakukaisu5           ,");
sql.Append("?:@164Kyori4Chakukaisu6           ,");
sql.Append("?:@165Kyori5Chakukaisu1           ,");
sql.Append("?:@166Kyori5Chakukaisu2           ,");
sql.Append("?:@167Kyori5Chakukaisu3           ,");
sql.Append("?:@168Kyori5Chakukaisu4           ,");
sql.Append("?:@169Kyori5Chakukaisu5           ,");
sql.Append("?:@170Kyori5Chakukaisu6           ,");
sql.Append("?:@171Kyori6Chakukaisu1           ,");
sql.Append("?:@172Kyori6Chakukaisu2           ,");
sql.Append("?:@173Kyori6Chakukaisu3           ,");
sql.Append("?:@174Kyori6Chakukaisu4           ,");
sql.Append("?:@175Kyori6Chakukaisu5           ,");
// @176 closes the run. It has spaces where the other markers have a comma.
sql.Append("?:@176Kyori6Chakukaisu6            ");


            // Closing parenthesis for the KISYU_SEISEKI list.
            sql.Append(")");

            // Finished KISYU_SEISEKI text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_KISYU_SEISEKI = sql_txt.Replace("TABLE_NAME", "N_KISYU_SEISEKI");
            InsertS_KISYU_SEISEKI = sql_txt.Replace("TABLE_NAME", "S_KISYU_SEISEKI");


            // Starts the 42-column CHOKYO template.
            sql=new StringBuilder();
            
            // Fifteen scalar columns are followed by the same three nine-column SaikinJyusyo
            // groups as in the KISYU template. There are no HatuKiJyo or HatuSyori groups.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,ChokyosiCode,DelKubun,IssueDate,DelDate,BirthDate,ChokyosiName,ChokyosiNameKana,ChokyosiRyakusyo,ChokyosiNameEng,SexCD,TozaiCD,Syotai,SaikinJyusyo1SaikinJyusyoid,SaikinJyusyo1Hondai,SaikinJyusyo1Ryakusyo10,SaikinJyusyo1Ryakusyo6,SaikinJyusyo1Ryakusyo3,SaikinJyusyo1GradeCD,SaikinJyusyo1SyussoTosu,SaikinJyusyo1KettoNum,SaikinJyusyo1Bamei,SaikinJyusyo2SaikinJyusyoid,SaikinJyusyo2Hondai,SaikinJyusyo2Ryakusyo10,SaikinJyusyo2Ryakusyo6,SaikinJyusyo2Ryakusyo3,SaikinJyusyo2GradeCD,SaikinJyusyo2SyussoTosu,SaikinJyusyo2KettoNum,SaikinJyusyo2Bamei,SaikinJyusyo3SaikinJyusyoid,SaikinJyusyo3Hondai,SaikinJyusyo3Ryakusyo10,SaikinJyusyo3Ryakusyo6,SaikinJyusyo3Ryakusyo3,SaikinJyusyo3GradeCD,SaikinJyusyo3SyussoTosu,SaikinJyusyo3KettoNum,SaikinJyusyo3Bamei) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004ChokyosiCode                ,");
            sql.Append("?:@005DelKubun                    ,");
            sql.Append("?:@006IssueDate                   ,");
            sql.Append("?:@007DelDate                     ,");
            sql.Append("?:@008BirthDate                   ,");
            sql.Append("?:@009ChokyosiName                ,");
            sql.Append("?:@010ChokyosiNameKana            ,");
            sql.Append("?:@011ChokyosiRyakusyo            ,");
            sql.Append("?:@012ChokyosiNameEng             ,");
            sql.Append("?:@013SexCD                       ,");
            sql.Append("?:@014TozaiCD                     ,");
            sql.Append("?:@015Syotai                      ,");
            // The SaikinJyusyo groups start at @016 here instead of @041, because fewer columns
            // precede them. Group g starts at 16 + 9(g−1), so group 3 is @034.
            sql.Append("?:@016SaikinJyusyo1SaikinJyusyoid ,");
            sql.Append("?:@017SaikinJyusyo1Hondai         ,");
            sql.Append("?:@018SaikinJyusyo1Ryakusyo10     ,");
            sql.Append("?:@019SaikinJyusyo1Ryakusyo6      ,");
            sql.Append("?:@020SaikinJyusyo1Ryakusyo3      ,");
            sql.Append("?:@021SaikinJyusyo1GradeCD        ,");
            sql.Append("?:@022SaikinJyusyo1SyussoTosu     ,");
            sql.Append("?:@023SaikinJyusyo1KettoNum       ,");
            sql.Append("?:@024SaikinJyusyo1Bamei          ,");
            sql.Append("?:@025SaikinJyusyo2SaikinJyusyoid ,");
            sql.Append("?:@026SaikinJyusyo2Hondai         ,");
            sql.Append("?:@027SaikinJyusyo2Ryakusyo10     ,");
            sql.Append("?:@028SaikinJyusyo2Ryakusyo6      ,");
            sql.Append("?:@029SaikinJyusyo2Ryakusyo3      ,");
            sql.Append("?:@030SaikinJyusyo2GradeCD        ,");
            sql.Append("?:@031SaikinJyusyo2SyussoTosu     ,");
            sql.Append("?:@032SaikinJyusyo2KettoNum       ,");
            sql.Append("?:@033SaikinJyusyo2Bamei          ,");
            sql.Append("?:@034SaikinJyusyo3SaikinJyusyoid ,");
            sql.Append("?:@035SaikinJyusyo3Hondai         ,");
            sql.Append("?:@036SaikinJyusyo3Ryakusyo10     ,");
            sql.Append("?:@037SaikinJyusyo3Ryakusyo6      ,");
            sql.Append("?:@038SaikinJyusyo3Ryakusyo3      ,");
            sql.Append("?:@039SaikinJyusyo3GradeCD        ,");
            sql.Append("?:@040SaikinJyusyo3SyussoTosu     ,");
            sql.Append("?:@041SaikinJyusyo3KettoNum       ,");
            // @042 closes the run: 15 + 27 = 42.
            sql.Append("?:@042SaikinJyusyo3Bamei           ");
            sql.Append(")");

            // Finished CHOKYO text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_CHOKYO = sql_txt.Replace("TABLE_NAME", "N_CHOKYO");
            InsertS_CHOKYO = sql_txt.Replace("TABLE_NAME", "S_CHOKYO");



            // Starts the 176-column CHOKYO_SEISEKI template.
            sql=new StringBuilder();

			// The column list matches the KISYU_SEISEKI one except for ChokyosiCode in the second
			// slot. It is kept as separate literals, so changes to one are not picked up by the
			// other.
			sql.Append("Insert into TABLE_NAME (MakeDate,ChokyosiCode,Num,SetYear,HonSyokinHeichi,HonSyokinSyogai,FukaSyokinHeichi,FukaSyokinSyogai,HeichiChakukaisu1,HeichiChakukaisu2,HeichiChakukaisu3,HeichiChakukaisu4,HeichiChakukaisu5,HeichiChakukaisu6,SyogaiChakukaisu1,SyogaiChakukaisu2,SyogaiChakukaisu3,SyogaiChakukaisu4,SyogaiChakukaisu5,SyogaiChakukaisu6,Jyo1Chakukaisu1,Jyo1Chakukaisu2,Jyo1Chakukaisu3,Jyo1Chakukaisu4,Jyo1Chakukaisu5,Jyo1Chakukaisu6,Jyo2Chakukaisu1,Jyo2Chakukaisu2,Jyo2Chakukaisu3,Jyo2Chakukaisu4,Jyo2Chakukaisu5,Jyo2Chakukaisu6,Jyo3Chakukaisu1,Jyo3Chakukaisu2,Jyo3Chakukaisu3,Jyo3Chakukaisu4,Jyo3Chakukaisu5,Jyo3Chakukaisu6,Jyo4Chakukaisu1,Jyo4Chakukaisu2,Jyo4Chakukaisu3,Jyo4Chakukaisu4,Jyo4Chakukaisu5,Jyo4Chakukaisu6,Jyo5Chakukaisu1,Jyo5Chakukaisu2,Jyo5Chakukaisu3,Jyo5Chakukaisu4,Jyo5Chakukaisu5,Jyo5Chakukaisu6,Jyo6Chakukaisu1,Jyo6Chakukaisu2,Jyo6Chakukaisu3,Jyo6Chakukaisu4,Jyo6Chakukaisu5,Jyo6Chakukaisu6,Jyo7Chakukaisu1,Jyo7Chakukaisu2,Jyo7Chakukaisu3,Jyo7Chakukaisu4,Jyo7Chakukaisu5,Jyo7Chakukaisu6,Jyo8Chakukaisu1,Jyo8Chakukaisu2,Jyo8Chakukaisu3,Jyo8Chakukaisu4,Jyo8Chakukaisu5,Jyo8Chakukaisu6,Jyo9Chakukaisu1,Jyo9Chakukaisu2,Jyo9Chakukaisu3,Jyo9Chakukaisu4,Jyo9Chakukaisu5,Jyo9Chakukaisu6,Jyo10Chakukaisu1,Jyo10Chakukaisu2,Jyo10Chakukaisu3,Jyo10Chakukaisu4,Jyo10Chakukaisu5,Jyo10Chakukaisu6,Jyo11Chakukaisu1,Jyo11Chakukaisu2,Jyo11Chakukaisu3,Jyo11Chakukaisu4,Jyo11Chakukaisu5,Jyo11Chakukaisu6,Jyo12Chakukaisu1,Jyo12Chakukaisu2,Jyo12Chakukaisu3,Jyo12Chakukaisu4,Jyo12Chakukaisu5,Jyo12Chakukaisu6,Jyo13Chakukaisu1,Jyo13Chakukaisu2,Jyo13Chakukaisu3,Jyo13Chakukaisu4,Jyo13Chakukaisu5,Jyo13Chakukaisu6,Jyo14Chakukaisu1,Jyo14Chakukaisu2,Jyo14Chakukaisu3,Jyo14Chakukaisu4,Jyo14Chakukaisu5,Jyo14Chakukaisu6,Jyo15Chakukaisu1,Jyo15Chakukaisu2,Jyo15Chakukaisu3,Jyo15Chakukaisu4,Jyo15Chakukaisu5,Jyo15Chakukaisu6,Jyo16Chakukaisu1,Jyo16Chakukaisu2,Jyo16Chakukaisu3,Jyo16Chakukaisu4,Jyo16Chakukaisu5,Jyo16Chakukaisu6,Jyo17Chakukaisu1,Jyo17Chakukaisu2,Jyo17Chakukaisu3,Jyo17Chakukaisu4,Jyo17Chakukaisu5,Jyo17Chakukaisu6,Jyo18Chakukaisu1,Jyo18Chakukaisu2,Jyo18Chakukaisu3,Jyo18Chakukaisu4,Jyo18Chakukaisu5,Jyo18Chakukaisu6,Jyo19Chakukaisu1,Jyo19Chakukaisu2,Jyo19Chakukaisu3,Jyo19Chakukaisu4,Jyo19Chakukaisu5,Jyo19Chakukaisu6,Jyo20Chakukaisu1,Jyo20Chakukaisu2,Jyo20Chakukaisu3,Jyo20Chakukaisu4,Jyo20Chakukaisu5,Jyo20Chakukaisu6,Kyori1Chakukaisu1,Kyori1Chakukaisu2,Kyori1Chakukaisu3,Kyori1Chakukaisu4,Kyori1Chakukaisu5,Kyori1Chakukaisu6,Kyori2Chakukaisu1,Kyori2Chakukaisu2,Kyori2Chakukaisu3,Kyori2Chakukaisu4,Kyori2Chakukaisu5,Kyori2Chakukaisu6,Kyori3Chakukaisu1,Kyori3Chakukaisu2,Kyori3Chakukaisu3,Kyori3Chakukaisu4,Kyori3Chakukaisu5,Kyori3Chakukaisu6,Kyori4Chakukaisu1,Kyori4Chakukaisu2,Kyori4Chakukaisu3,Kyori4Chakukaisu4,Kyori4Chakukaisu5,Kyori4Chakukaisu6,Kyori5Chakukaisu1,Kyori5Chakukaisu2,Kyori5Chakukaisu3,Kyori5Chakukaisu4,Kyori5Chakukaisu5,Kyori5Chakukaisu6,Kyori6Chakukaisu1,Kyori6Chakukaisu2,Kyori6Chakukaisu3,Kyori6Chakukaisu4,Kyori6Chakukaisu5,Kyori6Chakukaisu6) values(");


sql.Append("?:@001MakeDate                    ,");
// ChokyosiCode takes @002, the slot KisyuCode has in the KISYU_SEISEKI run. All other indices
// match that run one for one.
sql.Append("?:@002ChokyosiCode                ,");
sql.Append("?:@003Num                         ,");
sql.Append("?:@004SetYear                     ,");
sql.Append("?:@005HonSyokinHeichi             ,");
sql.Append("?:@006HonSyokinSyogai             ,");
sql.Append("?:@007FukaSyokinHeichi            ,");
sql.Append("?:@008FukaSyokinSyogai            ,");
sql.Append("?:@009HeichiChakukaisu1           ,");
sql.Append("?:@010HeichiChakukaisu2           ,");
sql.Append("?:@011HeichiChakukaisu3           ,");
sql.Append("?:@012HeichiChakukaisu4           ,");
sql.Append("?:@013HeichiChakukaisu5           ,");
sql.Append("?:@014HeichiChakukaisu6           ,");
sql.Append("?:@015SyogaiChakukaisu1           ,");
sql.Append("?:@016SyogaiChakukaisu2           ,");
sql.Append("?:@017SyogaiChakukaisu3           ,");
sql.Append("?:@018SyogaiChakukaisu4           ,");
sql.Append("?:@019SyogaiChakukaisu5           ,");
sql.Append("?:@020SyogaiChakukaisu6           ,");
sql.Append("?:@021Jyo1Chakukaisu1             ,");
sql.Append("?:@022Jyo1Chakukaisu2             ,");
sql.Append("?:@023Jyo1Chakukaisu3             ,");
sql.Append("?:@024Jyo1Chakukaisu4             ,");
sql.Append("?:@025Jyo1Chakukaisu5             ,");
sql.Append("?:@026Jyo1Chakukaisu6             ,");
sql.Append("?:@027Jyo2Chakukaisu1             ,");
sql.Append("?:@028Jyo2Chakukaisu2             ,");
sql.Append("?:@029Jyo2Chakukaisu3             ,");
sql.Append("?:@030Jyo2Chakukaisu4             ,");
sql.Append("?:@031Jyo2Chakukaisu5             ,");
sql.Append("?:@032Jyo2Chakukaisu6             ,");
sql.Append("?:@033Jyo3Chakukaisu1             ,");
sql.Append("?:@034Jyo3Chakukaisu2             ,");
sql.Append("?:@035Jyo3Chakukaisu3             ,");
sql.Append("?:@036Jyo3Chakukaisu4             ,");
sql.Append("?:@037Jyo3Chakukaisu5             ,");
sql.Append("?:@038Jyo3Chakukaisu6             ,");
sql.Append("?:@039Jyo4Chakukaisu1             ,");
sql.Append("?:@040Jyo4Chakukaisu2             ,");
sql.Append("?:@041Jyo4Chakukaisu3             ,");
sql.Append("?:@042Jyo4Chakukaisu4             ,");
sql.Append("?:@043Jyo4Chakukaisu5             ,");
sql.Append("?:@044Jyo4Chakukaisu6             ,");
sql.Append("?:@045Jyo5Chakukaisu1             ,");
sql.Append("?:@046Jyo5Chakukaisu2             ,");
sql.Append("?:@047Jyo5Chakukaisu3             ,");
sql.Append("?:@048Jyo5Chakukaisu4             ,");
sql.Append("?:@049Jyo5Chakukaisu5             ,");
sql.Append("?:@050Jyo5Chakukaisu6             ,");
sql.Append("?:@051Jyo6Chakukaisu1             ,");
sql.Append("?:@052Jyo6Chakukaisu2             ,");
sql.Append("?:@053Jyo6Chakukaisu3             ,");
sql.Append("?:@054Jyo6Chakukaisu4             ,");
sql.Append("?:@055Jyo6Chakukaisu5             ,");
sql.Append("?:@056Jyo6Chakukaisu6             ,");
sql.Append("?:@057Jyo7Chakukaisu1             ,");
sql.Append("?:@058Jyo7Chakukaisu2             ,");
sql.Append("?:@059Jyo7Chakukaisu3             ,");
sql.Append("?:@060Jyo7Chakukaisu4             ,");
sql.Append("?:@061Jyo7Chakukaisu5             ,");
sql.Append("?:@062Jyo7Chakukaisu6             ,");
sql.Append("?:@063Jyo8Chakukaisu1             ,");
sql.Append("?:@064Jyo8Chakukaisu2             ,");
sql.Append("?:@065Jyo8Chakukaisu3             ,");
sql.Append("?:@066Jyo8Chakukaisu4             ,");
sql.Append("?:@067Jyo8Chakukaisu5             ,");
sql.Append("?:@068Jyo8Chakukaisu6             ,");
sql.Append("?:@069Jyo9Chakukaisu1             ,");
sql.Append("?:@070Jyo9Chakukaisu2             ,");
sql.Append("?:@071Jyo9Chakukaisu3             ,");
sql.Append("?:@072Jyo9Chakukaisu4             ,");
sql.Append("?:@073Jyo9Chakukaisu5             ,");
sql.Append("?:@074Jyo9Chakukaisu6             ,");
sql.Append("?:@075Jyo10Chakukaisu1            ,");
sql.Append("?:@076Jyo10Chakukaisu2            ,");
sql.Append("?:@077Jyo10Chakukaisu3            ,");
sql.Append("?:@078Jyo10Chakukaisu4            ,");
sql.Append("?:@079Jyo10Chakukaisu5            ,");
sql.Append("?:@080Jyo10Chakukaisu6            ,");
sql.Append("?:@081Jyo11Chakukaisu1            ,");
sql.Append("?:@082Jyo11Chakukaisu2            ,");
sql.Append("?:@083Jyo11Chakukaisu3            ,");
sql.Append("?:@084Jyo11Chakukaisu4            ,");
sql.Append("?:@085Jyo11Chakukaisu5            ,");
sql.Append("?:@086Jyo11Chakukaisu6            ,");
sql.Append("?:@087Jyo12Chakukaisu1            ,");
sql.Append("?:@088Jyo12Chakukaisu2            ,");
sql.Append("?:@089Jyo12Chakukaisu3            ,");
sql.Append("?:@090Jyo12Chakukaisu4            ,");
sql.Append("?:@091Jyo12Chakukaisu5            ,");
sql.Append("?:@092Jyo12Chakukaisu6            ,");
sql.Append("?:@093Jyo13Chakukaisu1            ,");
sql.Append("?:@094Jyo13Chakukaisu2            ,");
sql.Append("?:@095Jyo13Chakukaisu3            ,");
sql.Append("?:@096Jyo13Chakukaisu4            ,");
sql.Append("?:@097Jyo13Chakukaisu5            ,");
sql.Append("?:@098Jyo13Chakukaisu6            ,");
sql.Append("?:@099Jyo14Chakukaisu1            ,");
sql.Append("?:@100Jyo14Chakukaisu2            ,");
sql.Append("?:@101Jyo14Chakukaisu3            ,");
sql.Append("?:@102Jyo14Chakukaisu4            ,");
sql.Append("?:@103Jyo14Chakukaisu5            ,");
sql.Append("?:@104Jyo14Chakukaisu6            ,");
sql.Append("?:@105Jyo15Chakukaisu1            ,");
sql.Append("?:@106Jyo15Chakukaisu2            ,");
sql.Append("?:@107Jyo15Chakukaisu3            ,");
sql.Append("?:@108Jyo15Chakukaisu4            ,");
sql.Append("?:@109Jyo15Chakukaisu5            ,");
sql.Append("?:@110Jyo15Chakukaisu6            ,");
sql.Append("?:@111Jyo16Chakukaisu1            ,");
sql.Append("?:@112Jyo16Chakukaisu2            ,");
sql.Append("?:@113Jyo16Chakukaisu3            ,");
sql.Append("?:@114Jyo16Chakukaisu4            ,");
sql.Append("?:@115Jyo16Chakukaisu5            ,");
sql.Append("?:@116Jyo16Chakukaisu6            ,");
sql.Append("?:@117Jyo17Chakukaisu1            ,");
sql.Append("?:@118Jyo17Chakukaisu2            ,");
sql.Append("?:@119Jyo17Chakukaisu3            ,");
sql.Append("?:@120Jyo17Chakukaisu4            ,");
sql.Append("?:@121Jyo17Chakukaisu5            ,");
sql.Append("?:@122Jyo17Chakukaisu6            ,");
sql.Append("?:@123Jyo18Chakukaisu1            ,");
sql.Append("?:@124Jyo18Chakukaisu2            ,");
sql.Append("?:@125Jyo18Chakukaisu3            ,");
sql.Append("?:@126Jyo18Chakukaisu4            ,");
sql.Append("?:@127Jyo18Chakukaisu5            ,");
sql.Append("?:@128Jyo18Chakukaisu6            ,");
sql.Append("?:@129Jyo19Chakukaisu1            ,");
sql.Append("?:@130Jyo19Chakukaisu2            ,");
sql.Append("?:@131Jyo19Chakukaisu3            ,");
sql.Append("?:@132Jyo19Chakukaisu4            ,");
sql.Append("?:@133Jyo19Chakukaisu5            ,");
sql.Append("?:@134Jyo19Chakukaisu6            ,");
sql.Append("?:@135Jyo20Chakukaisu1            ,");
sql.Append("?:@136Jyo20Chakukaisu2            ,");
sql.Append("?:@137Jyo20Chakukaisu3            ,");
sql.Append("?:@138Jyo20Chakukaisu4            ,");
sql.Append("?:@139Jyo20Chakukaisu5            ,");
sql.Append("?:@140Jyo20Chakukaisu6            ,");
sql.Append("?:@141Kyori1Chakukaisu1           ,");
sql.Append("?:@142Kyori1Chakukaisu2           ,");
sql.Append("?:@143Kyori1Chakukaisu3           ,");
sql.Append("?:@144Kyori1Chakukaisu4           ,");
sql.Append("?:@145Kyori1Chakukaisu5           ,");
sql.Append("?:@146Kyori1Chakukaisu6           ,");
sql.Append("?:@147Kyori2Chakukaisu1           ,");
sql.Append("?:@148Kyori2Chakukaisu2           ,");
sql.Append("?:@149Kyori2Chakukaisu3           ,");
sql.Append("?:@150Kyori2Chakukaisu4           ,");
sql.Append("?:@151Kyori2Chakukaisu5           ,");
sql.Append("?:@152Kyori2Chakukaisu6           ,");
sql.Append("?:@153Kyori3Chakukaisu1           ,");
sql.Append("?:@154Kyori3Chakukaisu2           ,");
sql.Append("?:@155Kyori3Chakukaisu3           ,");
sql.Append("?:@156Kyori3Chakukaisu4           ,");
sql.Append("?:@157Kyori3Chakukaisu5           ,");
sql.Append("?:@158Kyori3Chakukaisu6           ,");
sql.Append("?:@159Kyori4Chakukaisu1           ,");
sql.Append("?:@160Kyori4Chakukaisu2           ,");
sql.Append("?:@161Kyori4Chakukaisu3           ,");
sql.Append("?:@162Kyori4Chakukaisu4           ,");
sql.Append("?:@163Kyori4Chakukaisu5           ,");
sql.Append("?:@164Kyori4Chakukaisu6           ,");
sql.Append("?:@165Kyori5Chakukaisu1           ,");
sql.Append("?:@166Kyori5Chakukaisu2           ,");
sql.Append("?:@167Kyori5Chakukaisu3           ,");
sql.Append("?:@168Kyori5Chakukaisu4           ,");
sql.Append("?:@169Kyori5Chakukaisu5           ,");
sql.Append("?:@170Kyori5Chakukaisu6           ,");
sql.Append("?:@171Kyori6Chakukaisu1           ,");
sql.Append("?:@172Kyori6Chakukaisu2           ,");
sql.Append("?:@173Kyori6Chakukaisu3           ,");
sql.Append("?:@174Kyori6Chakukaisu4           ,");
sql.Append("?:@175Kyori6Chakukaisu5           ,");
// @176 closes the run, with the same run-of-six arithmetic as the KISYU_SEISEKI block.
sql.Append("?:@176Kyori6Chakukaisu6            ");


            // Closing parenthesis for the CHOKYO_SEISEKI list.
            sql.Append(")");

            // Finished CHOKYO_SEISEKI text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_CHOKYO_SEISEKI = sql_txt.Replace("TABLE_NAME", "N_CHOKYO_SEISEKI");
            InsertS_CHOKYO_SEISEKI = sql_txt.Replace("TABLE_NAME", "S_CHOKYO_SEISEKI");

            // Starts the 27-column SEISAN template.
            sql=new StringBuilder();

            // Nine leading columns are followed by an H_ group and an R_ group of nine each:
            // SetYear, HonSyokinTotal, FukaSyokin and six ChakuKaisu columns.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,BreederCode,BreederName_Co,BreederName,BreederNameKana,BreederNameEng,Address,H_SetYear,H_HonSyokinTotal,H_FukaSyokin,H_ChakuKaisu1,H_ChakuKaisu2,H_ChakuKaisu3,H_ChakuKaisu4,H_ChakuKaisu5,H_ChakuKaisu6,R_SetYear,R_HonSyokinTotal,R_FukaSyokin,R_ChakuKaisu1,R_ChakuKaisu2,R_ChakuKaisu3,R_ChakuKaisu4,R_ChakuKaisu5,R_ChakuKaisu6) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004BreederCode                 ,");
            sql.Append("?:@005BreederName_Co              ,");
            sql.Append("?:@006BreederName                 ,");
            sql.Append("?:@007BreederNameKana             ,");
            sql.Append("?:@008BreederNameEng              ,");
            sql.Append("?:@009Address                     ,");
            // The H_ group spans @010 to @018 and the R_ group @019 to @027. Each R_ column is
            // therefore its H_ counterpart plus nine.
            sql.Append("?:@010H_SetYear                   ,");
            sql.Append("?:@011H_HonSyokinTotal            ,");
            sql.Append("?:@012H_FukaSyokin                ,");
            sql.Append("?:@013H_ChakuKaisu1               ,");
            sql.Append("?:@014H_ChakuKaisu2               ,");
            sql.Append("?:@015H_ChakuKaisu3               ,");
            sql.Append("?:@016H_ChakuKaisu4               ,");
            sql.Append("?:@017H_ChakuKaisu5               ,");
            sql.Append("?:@018H_ChakuKaisu6               ,");
            sql.Append("?:@019R_SetYear                   ,");
            sql.Append("?:@020R_HonSyokinTotal            ,");
            sql.Append("?:@021R_FukaSyokin                ,");
            sql.Append("?:@022R_ChakuKaisu1               ,");
            sql.Append("?:@023R_ChakuKaisu2               ,");
            sql.Append("?:@024R_ChakuKaisu3               ,");
            sql.Append("?:@025R_ChakuKaisu4               ,");
            sql.Append("?:@026R_ChakuKaisu5               ,");
            // @027 closes the run for twenty-seven columns.
            sql.Append("?:@027R_ChakuKaisu6                ");
            sql.Append(")");

            // Finished SEISAN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_SEISAN = sql_txt.Replace("TABLE_NAME", "N_SEISAN");
            InsertS_SEISAN = sql_txt.Replace("TABLE_NAME", "S_SEISAN");



            // Starts the 27-column BANUSI template.
            sql=new StringBuilder();

			// The H_ and R_ groups match the SEISAN template. The first nine columns differ:
			// BanusiCode and its name columns replace the Breeder ones, and Fukusyoku takes the
			// slot Address has there.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,BanusiCode,BanusiName_Co,BanusiName,BanusiNameKana,BanusiNameEng,Fukusyoku,H_SetYear,H_HonSyokinTotal,H_FukaSyokin,H_ChakuKaisu1,H_ChakuKaisu2,H_ChakuKaisu3,H_ChakuKaisu4,H_ChakuKaisu5,H_ChakuKaisu6,R_SetYear,R_HonSyokinTotal,R_FukaSyokin,R_ChakuKaisu1,R_ChakuKaisu2,R_ChakuKaisu3,R_ChakuKaisu4,R_ChakuKaisu5,R_ChakuKaisu6) values(");


sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004BanusiCode                  ,");
sql.Append("?:@005BanusiName_Co               ,");
sql.Append("?:@006BanusiName                  ,");
sql.Append("?:@007BanusiNameKana              ,");
sql.Append("?:@008BanusiNameEng               ,");
// Fukusyoku is @009, the last column before the H_ group.
sql.Append("?:@009Fukusyoku                   ,");
sql.Append("?:@010H_SetYear                   ,");
sql.Append("?:@011H_HonSyokinTotal            ,");
sql.Append("?:@012H_FukaSyokin                ,");
sql.Append("?:@013H_ChakuKaisu1               ,");
sql.Append("?:@014H_ChakuKaisu2               ,");
sql.Append("?:@015H_ChakuKaisu3               ,");
sql.Append("?:@016H_ChakuKaisu4               ,");
sql.Append("?:@017H_ChakuKaisu5               ,");
sql.Append("?:@018H_ChakuKaisu6               ,");
sql.Append("?:@019R_SetYear                   ,");
sql.Append("?:@020R_HonSyokinTotal            ,");
sql.Append("?:@021R_FukaSyokin                ,");
sql.Append("?:@022R_ChakuKaisu1               ,");
sql.Append("?:@023R_ChakuKaisu2               ,");
sql.Append("?:@024R_ChakuKaisu3               ,");
sql.Append("?:@025R_ChakuKaisu4               ,");
sql.Append("?:@026R_ChakuKaisu5               ,");
// @027 closes the run, as in the SEISAN block.
sql.Append("?:@027R_ChakuKaisu6                ");


            sql.Append(")");

            // Finished BANUSI text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_BANUSI = sql_txt.Replace("TABLE_NAME", "N_BANUSI");
            InsertS_BANUSI = sql_txt.Replace("TABLE_NAME", "S_BANUSI");



            // Starts the 19-column HANSYOKU template.
            sql=new StringBuilder();

			// KettoNum sits at @006 here, behind HansyokuNum and Reserved. HansyokuFNum and
			// HansyokuMNum end the list.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,HansyokuNum,Reserved,KettoNum,DelKubun,Bamei,BameiKana,BameiEng,BirthYear,SexCD,HinsyuCD,KeiroCD,HansyokuMochiKubun,ImportYear,SanchiName,HansyokuFNum,HansyokuMNum) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004HansyokuNum                 ,");
sql.Append("?:@005Reserved                    ,");
sql.Append("?:@006KettoNum                    ,");
sql.Append("?:@007DelKubun                    ,");
sql.Append("?:@008Bamei                       ,");
sql.Append("?:@009BameiKana                   ,");
sql.Append("?:@010BameiEng                    ,");
sql.Append("?:@011BirthYear                   ,");
sql.Append("?:@012SexCD                       ,");
sql.Append("?:@013HinsyuCD                    ,");
sql.Append("?:@014KeiroCD                     ,");
sql.Append("?:@015HansyokuMochiKubun          ,");
sql.Append("?:@016ImportYear                  ,");
sql.Append("?:@017SanchiName                  ,");
sql.Append("?:@018HansyokuFNum                ,");
// @019 closes the run for nineteen columns.
sql.Append("?:@019HansyokuMNum                 ");


            sql.Append(")");

            // Only InsertN_HANSYOKU is assigned from this template, so ToString and both Replace
            // calls are chained and sql_txt still holds the BANUSI text.
            InsertN_HANSYOKU = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_HANSYOKU");


            // Starts the 26-column SANKU template.
            sql=new StringBuilder();

			// Twelve scalar columns are followed by 14 *Num columns from FNum to MMMNum. They have
			// two one-letter, four two-letter and eight three-letter prefixes: 2 + 4 + 8 = 14.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,KettoNum,BirthDate,SexCD,HinsyuCD,KeiroCD,SankuMochiKubun,ImportYear,BreederCode,SanchiName,FNum,MNum,FFNum,FMNum,MFNum,MMNum,FFFNum,FFMNum,FMFNum,FMMNum,MFFNum,MFMNum,MMFNum,MMMNum) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004KettoNum                    ,");
sql.Append("?:@005BirthDate                   ,");
sql.Append("?:@006SexCD                       ,");
sql.Append("?:@007HinsyuCD                    ,");
sql.Append("?:@008KeiroCD                     ,");
sql.Append("?:@009SankuMochiKubun             ,");
sql.Append("?:@010ImportYear                  ,");
sql.Append("?:@011BreederCode                 ,");
sql.Append("?:@012SanchiName                  ,");
// FNum is @013. The two-letter names take @015 to @018 and the three-letter names @019 to @026.
sql.Append("?:@013FNum                        ,");
sql.Append("?:@014MNum                        ,");
sql.Append("?:@015FFNum                       ,");
sql.Append("?:@016FMNum                       ,");
sql.Append("?:@017MFNum                       ,");
sql.Append("?:@018MMNum                       ,");
sql.Append("?:@019FFFNum                      ,");
sql.Append("?:@020FFMNum                      ,");
sql.Append("?:@021FMFNum                      ,");
sql.Append("?:@022FMMNum                      ,");
sql.Append("?:@023MFFNum                      ,");
sql.Append("?:@024MFMNum                      ,");
sql.Append("?:@025MMFNum                      ,");
sql.Append("?:@026MMMNum                       ");


            // Closing parenthesis for the SANKU list.
            sql.Append(")");

            // Only the N_SANKU statement is produced from this text.
            InsertN_SANKU = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SANKU");



            // Starts the 48-column RECORD template.
            sql=new StringBuilder();
			// Twenty-one scalar columns are followed by three RecUma groups of nine: KettoNum,
			// Bamei, UmaKigoCD, SexCD, ChokyosiCode, ChokyosiName, Futan, KisyuCode and KisyuName.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,RecInfoKubun,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,TokuNum,Hondai,GradeCD,SyubetuCD,Kyori,TrackCD,RecKubun,RecTime,TenkoCD,SibaBabaCD,DirtBabaCD,RecUmaKettoNum1,RecUmaBamei1,RecUmaUmaKigoCD1,RecUmaSexCD1,RecUmaChokyosiCode1,RecUmaChokyosiName1,RecUmaFutan1,RecUmaKisyuCode1,RecUmaKisyuName1,RecUmaKettoNum2,RecUmaBamei2,RecUmaUmaKigoCD2,RecUmaSexCD2,RecUmaChokyosiCode2,RecUmaChokyosiName2,RecUmaFutan2,RecUmaKisyuCode2,RecUmaKisyuName2,RecUmaKettoNum3,RecUmaBamei3,RecUmaUmaKigoCD3,RecUmaSexCD3,RecUmaChokyosiCode3,RecUmaChokyosiName3,RecUmaFutan3,RecUmaKisyuCode3,RecUmaKisyuName3) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004RecInfoKubun                ,");
sql.Append("?:@005Year                        ,");
sql.Append("?:@006MonthDay                    ,");
sql.Append("?:@007JyoCD                       ,");
sql.Append("?:@008Kaiji                       ,");
sql.Append("?:@009Nichiji                     ,");
sql.Append("?:@010RaceNum                     ,");
sql.Append("?:@011TokuNum                     ,");
sql.Append("?:@012Hondai                      ,");
sql.Append("?:@013GradeCD                     ,");
sql.Append("?:@014SyubetuCD                   ,");
sql.Append("?:@015Kyori                       ,");
sql.Append("?:@016TrackCD                     ,");
sql.Append("?:@017RecKubun                    ,");
sql.Append("?:@018RecTime                     ,");
sql.Append("?:@019TenkoCD                     ,");
sql.Append("?:@020SibaBabaCD                  ,");
sql.Append("?:@021DirtBabaCD                  ,");
// RecUma group g starts at 22 + 9(g−1), so group 2 is @031 and group 3 is @040.
sql.Append("?:@022RecUmaKettoNum1             ,");
sql.Append("?:@023RecUmaBamei1                ,");
sql.Append("?:@024RecUmaUmaKigoCD1            ,");
sql.Append("?:@025RecUmaSexCD1                ,");
sql.Append("?:@026RecUmaChokyosiCode1         ,");
sql.Append("?:@027RecUmaChokyosiName1         ,");
sql.Append("?:@028RecUmaFutan1                ,");
sql.Append("?:@029RecUmaKisyuCode1            ,");
sql.Append("?:@030RecUmaKisyuName1            ,");
sql.Append("?:@031RecUmaKettoNum2             ,");
sql.Append("?:@032RecUmaBamei2                ,");
sql.Append("?:@033RecUmaUmaKigoCD2            ,");
sql.Append("?:@034RecUmaSexCD2                ,");
sql.Append("?:@035RecUmaChokyosiCode2         ,");
sql.Append("?:@036RecUmaChokyosiName2         ,");
sql.Append("?:@037RecUmaFutan2                ,");
sql.Append("?:@038RecUmaKisyuCode2            ,");
sql.Append("?:@039RecUmaKisyuName2            ,");
sql.Append("?:@040RecUmaKettoNum3             ,");
sql.Append("?:@041RecUmaBamei3                ,");
sql.Append("?:@042RecUmaUmaKigoCD3            ,");
sql.Append("?:@043RecUmaSexCD3                ,");
sql.Append("?:@044RecUmaChokyosiCode3         ,");
sql.Append("?:@045RecUmaChokyosiName3         ,");
sql.Append("?:@046RecUmaFutan3                ,");
sql.Append("?:@047RecUmaKisyuCode3            ,");
// @048 closes the run: 21 + 27 = 48.
sql.Append("?:@048RecUmaKisyuName3             ");

			sql.Append(")");
            // A second local, recordSql, holds this text. It is reused for the MINING template
            // further down, so its name does not limit what it holds.
            string recordSql = sql.ToString().Replace("\\s+", " ");
            // Both RECORD members come from recordSql. sql_txt is untouched by this block and
            // still holds the CHOKYO_SEISEKI text.
            InsertN_RECORD = recordSql.Replace("TABLE_NAME", "N_RECORD");
            InsertS_RECORD = recordSql.Replace("TABLE_NAME", "S_RECORD");

            // Starts the 14-column HANRO template.
            sql=new StringBuilder();
			// Seven leading columns are followed by HaronTime4, LapTime4, HaronTime3, LapTime3,
			// HaronTime2 and LapTime2 in descending order, with LapTime1 alone at the end and no
			// HaronTime1.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,TresenKubun,ChokyoDate,ChokyoTime,KettoNum,HaronTime4,LapTime4,HaronTime3,LapTime3,HaronTime2,LapTime2,LapTime1) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004TresenKubun                 ,");
sql.Append("?:@005ChokyoDate                  ,");
sql.Append("?:@006ChokyoTime                  ,");
sql.Append("?:@007KettoNum                    ,");
sql.Append("?:@008HaronTime4                  ,");
sql.Append("?:@009LapTime4                    ,");
sql.Append("?:@010HaronTime3                  ,");
sql.Append("?:@011LapTime3                    ,");
sql.Append("?:@012HaronTime2                  ,");
sql.Append("?:@013LapTime2                    ,");
// @014 LapTime1 closes the run.
sql.Append("?:@014LapTime1                     ");

			sql.Append(")");

            // Only the N_HANRO statement is produced.
            InsertN_HANRO = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_HANRO");

            // Starts the 100-column BATAIJYU template.
            sql=new StringBuilder();
			// Ten leading columns are followed by 18 groups of five: Umaban, Bamei, BaTaijyu,
			// ZogenFugo and ZogenSa. That gives 10 + 18×5 = 100.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban1,Bamei1,BaTaijyu1,ZogenFugo1,ZogenSa1,Umaban2,Bamei2,BaTaijyu2,ZogenFugo2,ZogenSa2,Umaban3,Bamei3,BaTaijyu3,ZogenFugo3,ZogenSa3,Umaban4,Bamei4,BaTaijyu4,ZogenFugo4,ZogenSa4,Umaban5,Bamei5,BaTaijyu5,ZogenFugo5,ZogenSa5,Umaban6,Bamei6,BaTaijyu6,ZogenFugo6,ZogenSa6,Umaban7,Bamei7,BaTaijyu7,ZogenFugo7,ZogenSa7,Umaban8,Bamei8,BaTaijyu8,ZogenFugo8,ZogenSa8,Umaban9,Bamei9,BaTaijyu9,ZogenFugo9,ZogenSa9,Umaban10,Bamei10,BaTaijyu10,ZogenFugo10,ZogenSa10,Umaban11,Bamei11,BaTaijyu11,ZogenFugo11,ZogenSa11,Umaban12,Bamei12,BaTaijyu12,ZogenFugo12,ZogenSa12,Umaban13,Bamei13,BaTaijyu13,ZogenFugo13,ZogenSa13,Umaban14,Bamei14,BaTaijyu14,ZogenFugo14,ZogenSa14,Umaban15,Bamei15,BaTaijyu15,ZogenFugo15,ZogenSa15,Umaban16,Bamei16,BaTaijyu16,ZogenFugo16,ZogenSa16,Umaban17,Bamei17,BaTaijyu17,ZogenFugo17,ZogenSa17,Umaban18,Bamei18,BaTaijyu18,ZogenFugo18,ZogenSa18) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010HappyoTime                  ,");
// Group g starts at 11 + 5(g−1), so Umaban10 is @056 and Umaban18 is @096.
sql.Append("?:@011Umaban1                     ,");
sql.Append("?:@012Bamei1                      ,");
sql.Append("?:@013BaTaijyu1                   ,");
sql.Append("?:@014ZogenFugo1                  ,");
sql.Append("?:@015ZogenSa1                    ,");
sql.Append("?:@016Umaban2                     ,");
sql.Append("?:@017Bamei2                      ,");
sql.Append("?:@018BaTaijyu2                   ,");
sql.Append("?:@019ZogenFugo2                  ,");
sql.Append("?:@020ZogenSa2                    ,");
sql.Append("?:@021Umaban3                     ,");
sql.Append("?:@022Bamei3                      ,");
sql.Append("?:@023BaTaijyu3                   ,");
sql.Append("?:@024ZogenFugo3                  ,");
sql.Append("?:@025ZogenSa3                    ,");
sql.Append("?:@026Umaban4                     ,");
sql.Append("?:@027Bamei4                      ,");
sql.Append("?:@028BaTaijyu4                   ,");
sql.Append("?:@029ZogenFugo4                  ,");
sql.Append("?:@030ZogenSa4                    ,");
sql.Append("?:@031Umaban5                     ,");
sql.Append("?:@032Bamei5                      ,");
sql.Append("?:@033BaTaijyu5                   ,");
sql.Append("?:@034ZogenFugo5                  ,");
sql.Append("?:@035ZogenSa5                    ,");
sql.Append("?:@036Umaban6                     ,");
sql.Append("?:@037Bamei6                      ,");
sql.Append("?:@038BaTaijyu6                   ,");
sql.Append("?:@039ZogenFugo6                  ,");
sql.Append("?:@040ZogenSa6                    ,");
sql.Append("?:@041Umaban7                     ,");
sql.Append("?:@042Bamei7                      ,");
sql.Append("?:@043BaTaijyu7                   ,");
sql.Append("?:@044ZogenFugo7                  ,");
sql.Append("?:@045ZogenSa7                    ,");
sql.Append("?:@046Umaban8                     ,");
sql.Append("?:@047Bamei8                      ,");
sql.Append("?:@048BaTaijyu8                   ,");
sql.Append("?:@049ZogenFugo8                  ,");
sql.Append("?:@050ZogenSa8                    ,");
sql.Append("?:@051Umaban9                     ,");
sql.Append("?:@052Bamei9                      ,");
sql.Append("?:@053BaTaijyu9                   ,");
sql.Append("?:@054ZogenFugo9                  ,");
sql.Append("?:@055ZogenSa9                    ,");
sql.Append("?:@056Umaban10                    ,");
sql.Append("?:@057Bamei10                     ,");
sql.Append("?:@058BaTaijyu10                  ,");
sql.Append("?:@059ZogenFugo10                 ,");
sql.Append("?:@060ZogenSa10                   ,");
sql.Append("?:@061Umaban11                    ,");
sql.Append("?:@062Bamei11                     ,");
sql.Append("?:@063BaTaijyu11                  ,");
sql.Append("?:@064ZogenFugo11                 ,");
sql.Append("?:@065ZogenSa11                   ,");
sql.Append("?:@066Umaban12                    ,");
sql.Append("?:@067Bamei12                     ,");
sql.Append("?:@068BaTaijyu12                  ,");
sql.Append("?:@069ZogenFugo12                 ,");
sql.Append("?:@070ZogenSa12                   ,");
sql.Append("?:@071Umaban13                    ,");
sql.Append("?:@072Bamei13                     ,");
sql.Append("?:@073BaTaijyu13                  ,");
sql.Append("?:@074ZogenFugo13                 ,");
sql.Append("?:@075ZogenSa13                   ,");
sql.Append("?:@076Umaban14                    ,");
sql.Append("?:@077Bamei14                     ,");
sql.Append("?:@078BaTaijyu14                  ,");
sql.Append("?:@079ZogenFugo14                 ,");
sql.Append("?:@080ZogenSa14                   ,");
sql.Append("?:@081Umaban15                    ,");
sql.Append("?:@082Bamei15                     ,");
sql.Append("?:@083BaTaijyu15                  ,");
sql.Append("?:@084ZogenFugo15                 ,");
sql.Append("?:@085ZogenSa15                   ,");
sql.Append("?:@086Umaban16                    ,");
sql.Append("?:@087Bamei16                     ,");
sql.Append("?:@088BaTaijyu16                  ,");
sql.Append("?:@089ZogenFugo16                 ,");
sql.Append("?:@090ZogenSa16                   ,");
sql.Append("?:@091Umaban17                    ,");
sql.Append("?:@092Bamei17                     ,");
sql.Append("?:@093BaTaijyu17                  ,");
sql.Append("?:@094ZogenFugo17                 ,");
sql.Append("?:@095ZogenSa17                   ,");
sql.Append("?:@096Umaban18                    ,");
sql.Append("?:@097Bamei18                     ,");
sql.Append("?:@098BaTaijyu18                  ,");
sql.Append("?:@099ZogenFugo18                 ,");
// @100 closes the run with ZogenSa18, the fifth column of group 18.
sql.Append("?:@100ZogenSa18                    ");
 
			
			sql.Append(")");

            // Only an S_ statement is produced here, S_BATAIJYU.
            InsertS_BATAIJYU = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_BATAIJYU");

            // Starts the 16-column TENKO_BABA template.
            sql=new StringBuilder();
			// There is no RaceNum. HappyoTime and HenkoID are followed by an Ato and a Mae triple,
			// each of TenkoCD, SibaBabaCD and DirtBabaCD.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,HappyoTime,HenkoID,AtoTenkoCD,AtoSibaBabaCD,AtoDirtBabaCD,MaeTenkoCD,MaeSibaBabaCD,MaeDirtBabaCD) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
// Without RaceNum, HappyoTime is @009 here rather than @010 as in the templates that carry
// RaceNum.
sql.Append("?:@009HappyoTime                  ,");
sql.Append("?:@010HenkoID                     ,");
// The Ato triple takes @011 to @013 and the Mae triple @014 to @016, so each Mae column is its Ato
// counterpart plus three.
sql.Append("?:@011AtoTenkoCD                  ,");
sql.Append("?:@012AtoSibaBabaCD               ,");
sql.Append("?:@013AtoDirtBabaCD               ,");
sql.Append("?:@014MaeTenkoCD                  ,");
sql.Append("?:@015MaeSibaBabaCD               ,");
sql.Append("?:@016MaeDirtBabaCD                ");

			sql.Append(")");

            // Only the S_TENKO_BABA statement is produced.
            InsertS_TENKO_BABA = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_TENKO_BABA");

            // Starts the 13-column TORIKESI_JYOGAI template.
            sql=new StringBuilder();
			// Ten leading columns, including HappyoTime, are followed by Umaban, Bamei and
			// JiyuKubun.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban,Bamei,JiyuKubun) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010HappyoTime                  ,");
sql.Append("?:@011Umaban                      ,");
sql.Append("?:@012Bamei                       ,");
// @013 JiyuKubun closes the run.
sql.Append("?:@013JiyuKubun                    ");
     
			sql.Append(")");

            // Only the S_TORIKESI_JYOGAI statement is produced.
            InsertS_TORIKESI_JYOGAI = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_TORIKESI_JYOGAI");

            // Starts the 20-column KISYU_CHANGE template.
            sql=new StringBuilder();
			// Umaban and Bamei are followed by four Ato columns and then four Mae columns in the
			// same order: Futan, KisyuCode, KisyuName and MinaraiCD.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban,Bamei,AtoFutan,AtoKisyuCode,AtoKisyuName,AtoMinaraiCD,MaeFutan,MaeKisyuCode,MaeKisyuName,MaeMinaraiCD) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010HappyoTime                  ,");
sql.Append("?:@011Umaban                      ,");
sql.Append("?:@012Bamei                       ,");
// The Ato group takes @013 to @016 and the Mae group @017 to @020, so each Mae column is its Ato
// counterpart plus four.
sql.Append("?:@013AtoFutan                    ,");
sql.Append("?:@014AtoKisyuCode                ,");
sql.Append("?:@015AtoKisyuName                ,");
sql.Append("?:@016AtoMinaraiCD                ,");
sql.Append("?:@017MaeFutan                    ,");
sql.Append("?:@018MaeKisyuCode                ,");
sql.Append("?:@019MaeKisyuName                ,");
sql.Append("?:@020MaeMinaraiCD                 ");

        
			sql.Append(")");

            // Only the S_KISYU_CHANGE statement is produced.
            InsertS_KISYU_CHANGE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_KISYU_CHANGE");

            // Starts the 14-column HASSOU_JIKOKU_CHANGE template.
            sql=new StringBuilder();
			// After HappyoTime come AtoJi, AtoFun, MaeJi and MaeFun.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,AtoJi,AtoFun,MaeJi,MaeFun) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010HappyoTime                  ,");
// AtoJi and AtoFun take @011 and @012, and MaeJi and MaeFun take @013 and @014.
sql.Append("?:@011AtoJi                       ,");
sql.Append("?:@012AtoFun                      ,");
sql.Append("?:@013MaeJi                       ,");
sql.Append("?:@014MaeFun                       ");
        
			sql.Append(")");

            // Only the S_HASSOU_JIKOKU_CHANGE statement is produced.
            InsertS_HASSOU_JIKOKU_CHANGE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_HASSOU_JIKOKU_CHANGE");

            // Starts the 15-column COURSE_CHANGE template.
            sql=new StringBuilder();
			// The Ato and Mae pairs are spelled AtoTruckCD and MaeTruckCD here, while the race
			// templates use TrackCD. The markers repeat that spelling, and JiyuCD ends the list.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,AtoKyori,AtoTruckCD,MaeKyori,MaeTruckCD,JiyuCD) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010HappyoTime                  ,");
// AtoKyori and AtoTruckCD take @011 and @012, MaeKyori and MaeTruckCD take @013 and @014, and
// JiyuCD takes @015.
sql.Append("?:@011AtoKyori                    ,");
sql.Append("?:@012AtoTruckCD                  ,");
sql.Append("?:@013MaeKyori                    ,");
sql.Append("?:@014MaeTruckCD                  ,");
sql.Append("?:@015JiyuCD                       ");
        
			sql.Append(")");

            // Only the S_COURSE_CHANGE statement is produced.
            InsertS_COURSE_CHANGE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "S_COURSE_CHANGE");

            // Starts the 82-column MINING template.
            sql=new StringBuilder();
			// Ten leading columns, ending with MakeHM, are followed by 18 groups of four: Umaban,
			// DMTime, DMGosaP and DMGosaM. That gives 10 + 18×4 = 82.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,MakeHM,Umaban1,DMTime1,DMGosaP1,DMGosaM1,Umaban2,DMTime2,DMGosaP2,DMGosaM2,Umaban3,DMTime3,DMGosaP3,DMGosaM3,Umaban4,DMTime4,DMGosaP4,DMGosaM4,Umaban5,DMTime5,DMGosaP5,DMGosaM5,Umaban6,DMTime6,DMGosaP6,DMGosaM6,Umaban7,DMTime7,DMGosaP7,DMGosaM7,Umaban8,DMTime8,DMGosaP8,DMGosaM8,Umaban9,DMTime9,DMGosaP9,DMGosaM9,Umaban10,DMTime10,DMGosaP10,DMGosaM10,Umaban11,DMTime11,DMGosaP11,DMGosaM11,Umaban12,DMTime12,DMGosaP12,DMGosaM12,Umaban13,DMTime13,DMGosaP13,DMGosaM13,Umaban14,DMTime14,DMGosaP14,DMGosaM14,Umaban15,DMTime15,DMGosaP15,DMGosaM15,Umaban16,DMTime16,DMGosaP16,DMGosaM16,Umaban17,DMTime17,DMGosaP17,DMGosaM17,Umaban18,DMTime18,DMGosaP18,DMGosaM18) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009RaceNum                     ,");
sql.Append("?:@010MakeHM                      ,");
// Group g starts at 11 + 4(g−1), so Umaban10 is @047 and Umaban18 is @079.
sql.Append("?:@011Umaban1                     ,");
sql.Append("?:@012DMTime1                     ,");
sql.Append("?:@013DMGosaP1                    ,");
sql.Append("?:@014DMGosaM1                    ,");
sql.Append("?:@015Umaban2                     ,");
sql.Append("?:@016DMTime2                     ,");
sql.Append("?:@017DMGosaP2                    ,");
sql.Append("?:@018DMGosaM2                    ,");
sql.Append("?:@019Umaban3                     ,");
sql.Append("?:@020DMTime3                     ,");
sql.Append("?:@021DMGosaP3                    ,");
sql.Append("?:@022DMGosaM3                    ,");
sql.Append("?:@023Umaban4                     ,");
sql.Append("?:@024DMTime4                     ,");
sql.Append("?:@025DMGosaP4                    ,");
sql.Append("?:@026DMGosaM4                    ,");
sql.Append("?:@027Umaban5                     ,");
sql.Append("?:@028DMTime5                     ,");
sql.Append("?:@029DMGosaP5                    ,");
sql.Append("?:@030DMGosaM5                    ,");
sql.Append("?:@031Umaban6                     ,");
sql.Append("?:@032DMTime6                     ,");
sql.Append("?:@033DMGosaP6                    ,");
sql.Append("?:@034DMGosaM6                    ,");
sql.Append("?:@035Umaban7                     ,");
sql.Append("?:@036DMTime7                     ,");
sql.Append("?:@037DMGosaP7                    ,");
sql.Append("?:@038DMGosaM7                    ,");
sql.Append("?:@039Umaban8                     ,");
sql.Append("?:@040DMTime8                     ,");
sql.Append("?:@041DMGosaP8                    ,");
sql.Append("?:@042DMGosaM8                    ,");
sql.Append("?:@043Umaban9                     ,");
sql.Append("?:@044DMTime9                     ,");
sql.Append("?:@045DMGosaP9                    ,");
sql.Append("?:@046DMGosaM9                    ,");
sql.Append("?:@047Umaban10                    ,");
sql.Append("?:@048DMTime10                    ,");
sql.Append("?:@049DMGosaP10                   ,");
sql.Append("?:@050DMGosaM10                   ,");
sql.Append("?:@051Umaban11                    ,");
sql.Append("?:@052DMTime11                    ,");
sql.Append("?:@053DMGosaP11                   ,");
sql.Append("?:@054DMGosaM11                   ,");
sql.Append("?:@055Umaban12                    ,");
sql.Append("?:@056DMTime12                    ,");
sql.Append("?:@057DMGosaP12                   ,");
sql.Append("?:@058DMGosaM12                   ,");
sql.Append("?:@059Umaban13                    ,");
sql.Append("?:@060DMTime13                    ,");
sql.Append("?:@061DMGosaP13                   ,");
sql.Append("?:@062DMGosaM13                   ,");
sql.Append("?:@063Umaban14                    ,");
sql.Append("?:@064DMTime14                    ,");
sql.Append("?:@065DMGosaP14                   ,");
sql.Append("?:@066DMGosaM14                   ,");
sql.Append("?:@067Umaban15                    ,");
sql.Append("?:@068DMTime15                    ,");
sql.Append("?:@069DMGosaP15                   ,");
sql.Append("?:@070DMGosaM15                   ,");
sql.Append("?:@071Umaban16                    ,");
sql.Append("?:@072DMTime16                    ,");
sql.Append("?:@073DMGosaP16                   ,");
sql.Append("?:@074DMGosaM16                   ,");
sql.Append("?:@075Umaban17                    ,");
sql.Append("?:@076DMTime17                    ,");
sql.Append("?:@077DMGosaP17                   ,");
sql.Append("?:@078DMGosaM17                   ,");
sql.Append("?:@079Umaban18                    ,");
sql.Append("?:@080DMTime18                    ,");
sql.Append("?:@081DMGosaP18                   ,");
// @082 closes the run with DMGosaM18.
sql.Append("?:@082DMGosaM18                    ");
         
			sql.Append(")");

            // Reuses recordSql, so the RECORD text it held is replaced. The RECORD members already
            // keep their own strings.
            recordSql = sql.ToString().Replace("\\s+", " ");         
            InsertN_MINING = recordSql.Replace("TABLE_NAME", "N_MINING");
            InsertS_MINING = recordSql.Replace("TABLE_NAME", "S_MINING");

            // Starts the 45-column SCHEDULE template.
            sql=new StringBuilder();
			// Nine leading columns, with YoubiCD and no RaceNum, are followed by three Jyusyo
			// groups of twelve. That gives 9 + 36 = 45.
			sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,YoubiCD,Jyusyo1TokuNum,Jyusyo1Hondai,Jyusyo1Ryakusyo10,Jyusyo1Ryakusyo6,Jyusyo1Ryakusyo3,Jyusyo1Nkai,Jyusyo1GradeCD,Jyusyo1SyubetuCD,Jyusyo1KigoCD,Jyusyo1JyuryoCD,Jyusyo1Kyori,Jyusyo1TrackCD,Jyusyo2TokuNum,Jyusyo2Hondai,Jyusyo2Ryakusyo10,Jyusyo2Ryakusyo6,Jyusyo2Ryakusyo3,Jyusyo2Nkai,Jyusyo2GradeCD,Jyusyo2SyubetuCD,Jyusyo2KigoCD,Jyusyo2JyuryoCD,Jyusyo2Kyori,Jyusyo2TrackCD,Jyusyo3TokuNum,Jyusyo3Hondai,Jyusyo3Ryakusyo10,Jyusyo3Ryakusyo6,Jyusyo3Ryakusyo3,Jyusyo3Nkai,Jyusyo3GradeCD,Jyusyo3SyubetuCD,Jyusyo3KigoCD,Jyusyo3JyuryoCD,Jyusyo3Kyori,Jyusyo3TrackCD) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
sql.Append("?:@006JyoCD                       ,");
sql.Append("?:@007Kaiji                       ,");
sql.Append("?:@008Nichiji                     ,");
sql.Append("?:@009YoubiCD                     ,");
// Jyusyo group g starts at 10 + 12(g−1), so Jyusyo2TokuNum is @022 and Jyusyo3TokuNum is @034.
sql.Append("?:@010Jyusyo1TokuNum              ,");
sql.Append("?:@011Jyusyo1Hondai               ,");
sql.Append("?:@012Jyusyo1Ryakusyo10           ,");
sql.Append("?:@013Jyusyo1Ryakusyo6            ,");
sql.Append("?:@014Jyusyo1Ryakusyo3            ,");
sql.Append("?:@015Jyusyo1Nkai                 ,");
sql.Append("?:@016Jyusyo1GradeCD              ,");
sql.Append("?:@017Jyusyo1SyubetuCD            ,");
sql.Append("?:@018Jyusyo1KigoCD               ,");
sql.Append("?:@019Jyusyo1JyuryoCD             ,");
sql.Append("?:@020Jyusyo1Kyori                ,");
sql.Append("?:@021Jyusyo1TrackCD              ,");
sql.Append("?:@022Jyusyo2TokuNum              ,");
sql.Append("?:@023Jyusyo2Hondai               ,");
sql.Append("?:@024Jyusyo2Ryakusyo10           ,");
sql.Append("?:@025Jyusyo2Ryakusyo6            ,");
sql.Append("?:@026Jyusyo2Ryakusyo3            ,");
sql.Append("?:@027Jyusyo2Nkai                 ,");
sql.Append("?:@028Jyusyo2GradeCD              ,");
sql.Append("?:@029Jyusyo2SyubetuCD            ,");
sql.Append("?:@030Jyusyo2KigoCD               ,");
sql.Append("?:@031Jyusyo2JyuryoCD             ,");
sql.Append("?:@032Jyusyo2Kyori                ,");
sql.Append("?:@033Jyusyo2TrackCD              ,");
sql.Append("?:@034Jyusyo3TokuNum              ,");
sql.Append("?:@035Jyusyo3Hondai               ,");
sql.Append("?:@036Jyusyo3Ryakusyo10           ,");
sql.Append("?:@037Jyusyo3Ryakusyo6            ,");
sql.Append("?:@038Jyusyo3Ryakusyo3            ,");
sql.Append("?:@039Jyusyo3Nkai                 ,");
sql.Append("?:@040Jyusyo3GradeCD              ,");
sql.Append("?:@041Jyusyo3SyubetuCD            ,");
sql.Append("?:@042Jyusyo3KigoCD               ,");
sql.Append("?:@043Jyusyo3JyuryoCD             ,");
sql.Append("?:@044Jyusyo3Kyori                ,");
// @045 closes the run with Jyusyo3TrackCD.
sql.Append("?:@045Jyusyo3TrackCD               ");

			sql.Append(")");

            // Only the N_SCHEDULE statement is produced.
            InsertN_SCHEDULE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SCHEDULE");

            // Starts the JODDS_TANPUKUWAKU_HEAD template.
            sql=new StringBuilder();
// Character-for-character the same 19 columns as the ODDS_TANPUKUWAKU_HEAD template, kept as
// separate literals.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,TansyoFlag,FukusyoFlag,WakurenFlag,FukuChakuBaraiKey,TotalHyosuTansyo,TotalHyosuFukusyo,TotalHyosuWakuren) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013TansyoFlag                  ,");
            sql.Append("?:@014FukusyoFlag                 ,");
            sql.Append("?:@015WakurenFlag                 ,");
            sql.Append("?:@016FukuChakuBaraiKey           ,");
            sql.Append("?:@017TotalHyosuTansyo            ,");
            sql.Append("?:@018TotalHyosuFukusyo           ,");
            sql.Append("?:@019TotalHyosuWakuren            ");
            sql.Append(")");

            // Finished text for the two JODDS_TANPUKUWAKU_HEAD tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_JODDS_TANPUKUWAKU_HEAD = sql_txt.Replace("TABLE_NAME", "N_JODDS_TANPUKUWAKU_HEAD");
            InsertS_JODDS_TANPUKUWAKU_HEAD = sql_txt.Replace("TABLE_NAME", "S_JODDS_TANPUKUWAKU_HEAD");

            // Starts the 14-column JODDS_TANPUKU template.
            sql=new StringBuilder();
            
            // This is the ODDS_TANPUKU layout with HappyoTime inserted after RaceNum. Umaban and
            // every later column move up by one slot.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Umaban,TanOdds,TanNinki,FukuOddsLow,FukuOddsHigh,FukuNinki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            // HappyoTime takes @008, so Umaban is @009 here versus @008 in the ODDS_TANPUKU run.
            sql.Append("?:@008HappyoTime                  ,");
            sql.Append("?:@009Umaban                      ,");
            sql.Append("?:@010TanOdds                     ,");
            sql.Append("?:@011TanNinki                    ,");
            sql.Append("?:@012FukuOddsLow                 ,");
            sql.Append("?:@013FukuOddsHigh                ,");
            sql.Append("?:@014FukuNinki                    ");
            sql.Append(")");

            // Finished JODDS_TANPUKU text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_JODDS_TANPUKU = sql_txt.Replace("TABLE_NAME", "N_JODDS_TANPUKU");
            InsertS_JODDS_TANPUKU = sql_txt.Replace("TABLE_NAME", "S_JODDS_TANPUKU");

            // Starts the 11-column JODDS_WAKU template.
            sql=new StringBuilder();
            
            // This is the Kumi/Odds/Ninki shape with HappyoTime at @008, giving 11 columns instead
            // of 10.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008HappyoTime                  ,");
            sql.Append("?:@009Kumi                        ,");
            sql.Append("?:@010Odds                        ,");
            sql.Append("?:@011Ninki                        ");
            sql.Append(")");

            // Finished JODDS_WAKU text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_JODDS_WAKU = sql_txt.Replace("TABLE_NAME", "N_JODDS_WAKU");
            InsertS_JODDS_WAKU = sql_txt.Replace("TABLE_NAME", "S_JODDS_WAKU");


            // Starts the JODDS_UMAREN_HEAD template.
            sql=new StringBuilder();
// Same 14 columns as the ODDS_UMAREN_HEAD template.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,TorokuTosu,SyussoTosu,UmarenFlag,TotalHyosuUmaren) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010HappyoTime                  ,");
            sql.Append("?:@011TorokuTosu                  ,");
            sql.Append("?:@012SyussoTosu                  ,");
            sql.Append("?:@013UmarenFlag                  ,");
            sql.Append("?:@014TotalHyosuUmaren             ");
            sql.Append(")");

            // Finished JODDS_UMAREN_HEAD text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_JODDS_UMAREN_HEAD = sql_txt.Replace("TABLE_NAME", "N_JODDS_UMAREN_HEAD");
            InsertS_JODDS_UMAREN_HEAD = sql_txt.Replace("TABLE_NAME", "S_JODDS_UMAREN_HEAD");

            // Starts the 11-column JODDS_UMAREN template.
            sql=new StringBuilder();
            
            // Same column list as the JODDS_WAKU template, with HappyoTime at slot 8.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,HappyoTime,Kumi,Odds,Ninki) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kaiji                       ,");
            sql.Append("?:@006Nichiji                     ,");
            sql.Append("?:@007RaceNum                     ,");
            sql.Append("?:@008HappyoTime                  ,");
            sql.Append("?:@009Kumi                        ,");
            sql.Append("?:@010Odds                        ,");
            sql.Append("?:@011Ninki                        ");
            sql.Append(")");

            // Finished JODDS_UMAREN text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_JODDS_UMAREN = sql_txt.Replace("TABLE_NAME", "N_JODDS_UMAREN");
            InsertS_JODDS_UMAREN = sql_txt.Replace("TABLE_NAME", "S_JODDS_UMAREN");

            // Starts the 14-column SALE template.
            sql=new StringBuilder();
            
            // KettoNum, HansyokuFNum, HansyokuMNum and BirthYear are followed by sale columns from
            // SaleCode to Price.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,KettoNum,HansyokuFNum,HansyokuMNum,BirthYear,SaleCode,SaleHostName,SaleName,FromDate,ToDate,Barei,Price) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004KettoNum                    ,");
            sql.Append("?:@005HansyokuFNum                ,");
            sql.Append("?:@006HansyokuMNum                ,");
            sql.Append("?:@007BirthYear                   ,");
            sql.Append("?:@008SaleCode                    ,");
            sql.Append("?:@009SaleHostName                ,");
            sql.Append("?:@010SaleName                    ,");
            sql.Append("?:@011FromDate                    ,");
            sql.Append("?:@012ToDate                      ,");
            sql.Append("?:@013Barei                       ,");
            sql.Append("?:@014Price                        ");
            sql.Append(")");

            // Only the N_SALE statement is produced.
            InsertN_SALE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_SALE");

            // Starts the six-column BAMEIORIGIN template, the shortest marker run in this method
            // together with the JYUSYOSIKI one.
            sql=new StringBuilder();
            
            // Three leading columns are followed by KettoNum, Bamei and Origin.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,KettoNum,Bamei,Origin) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004KettoNum                    ,");
            sql.Append("?:@005Bamei                       ,");
            sql.Append("?:@006Origin                       ");
            sql.Append(")");

            // Only the N_BAMEIORIGIN statement is produced.
            InsertN_BAMEIORIGIN = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_BAMEIORIGIN");

            // Starts the seven-column KEITO template.
            sql=new StringBuilder();
            
            // HansyokuNum is followed by KeitoId, KeitoName and KeitoEx.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,HansyokuNum,KeitoId,KeitoName,KeitoEx) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004HansyokuNum                 ,");
            sql.Append("?:@005KeitoId                     ,");
            sql.Append("?:@006KeitoName                   ,");
            sql.Append("?:@007KeitoEx                      ");
            sql.Append(")");

            // Only the N_KEITO statement is produced.
            InsertN_KEITO = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_KEITO");

            // Starts the eight-column COURSE template.
            sql=new StringBuilder();
            
            // JyoCD, Kyori, TrackCD, KaishuDate and CourseEX follow the three leading columns.
            // Here the column is spelled TrackCD, unlike the COURSE_CHANGE template.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,JyoCD,Kyori,TrackCD,KaishuDate,CourseEX) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004JyoCD                       ,");
            sql.Append("?:@005Kyori                       ,");
            sql.Append("?:@006TrackCD                     ,");
            sql.Append("?:@007KaishuDate                  ,");
            sql.Append("?:@008CourseEX                     ");
            sql.Append(")");

            // Only the N_COURSE statement is produced.
            InsertN_COURSE = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_COURSE");
            

            // Starts the 46-column TAISENGATA_MINING template.
            sql=new StringBuilder();
// Ten leading columns are followed by 18 Umaban/TMScore pairs. That gives 10 + 18×2 = 46.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,MakeHM,Umaban1,TMScore1,Umaban2,TMScore2,Umaban3,TMScore3,Umaban4,TMScore4,Umaban5,TMScore5,Umaban6,TMScore6,Umaban7,TMScore7,Umaban8,TMScore8,Umaban9,TMScore9,Umaban10,TMScore10,Umaban11,TMScore11,Umaban12,TMScore12,Umaban13,TMScore13,Umaban14,TMScore14,Umaban15,TMScore15,Umaban16,TMScore16,Umaban17,TMScore17,Umaban18,TMScore18) values(");


            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010MakeHM                      ,");
            // Pair g starts at 11 + 2(g−1), so Umaban10 is @029 and Umaban18 is @045.
            sql.Append("?:@011Umaban1                     ,");
            sql.Append("?:@012TMScore1                    ,");
            sql.Append("?:@013Umaban2                     ,");
            sql.Append("?:@014TMScore2                    ,");
            sql.Append("?:@015Umaban3                     ,");
            sql.Append("?:@016TMScore3                    ,");
            sql.Append("?:@017Umaban4                     ,");
            sql.Append("?:@018TMScore4                    ,");
            sql.Append("?:@019Umaban5                     ,");
            sql.Append("?:@020TMScore5                    ,");
            sql.Append("?:@021Umaban6                     ,");
            sql.Append("?:@022TMScore6                    ,");
            sql.Append("?:@023Umaban7                     ,");
            sql.Append("?:@024TMScore7                    ,");
            sql.Append("?:@025Umaban8                     ,");
            sql.Append("?:@026TMScore8                    ,");
            sql.Append("?:@027Umaban9                     ,");
            sql.Append("?:@028TMScore9                    ,");
            sql.Append("?:@029Umaban10                    ,");
            sql.Append("?:@030TMScore10                   ,");
            sql.Append("?:@031Umaban11                    ,");
            sql.Append("?:@032TMScore11                   ,");
            sql.Append("?:@033Umaban12                    ,");
            sql.Append("?:@034TMScore12                   ,");
            sql.Append("?:@035Umaban13                    ,");
            sql.Append("?:@036TMScore13                   ,");
            sql.Append("?:@037Umaban14                    ,");
            sql.Append("?:@038TMScore14                   ,");
            sql.Append("?:@039Umaban15                    ,");
            sql.Append("?:@040TMScore15                   ,");
            sql.Append("?:@041Umaban16                    ,");
            sql.Append("?:@042TMScore16                   ,");
            sql.Append("?:@043Umaban17                    ,");
            sql.Append("?:@044TMScore17                   ,");
            sql.Append("?:@045Umaban18                    ,");
            // @046 TMScore18 closes the run.
            sql.Append("?:@046TMScore18                    ");


            sql.Append(")");

            // Finished TAISENGATA_MINING text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_TAISENGATA_MINING = sql_txt.Replace("TABLE_NAME", "N_TAISENGATA_MINING");
            InsertS_TAISENGATA_MINING = sql_txt.Replace("TABLE_NAME", "S_TAISENGATA_MINING");

            // Starts the 38-column JYUSYOSIKI_HEAD template.
            sql=new StringBuilder();
// Five leading columns and reserved1 are followed by five JyoCD/Kaiji/Nichiji/RaceNum groups. Then
// come reserved2, Hatsubai_Hyo, five YukoHyosu, three flags and two Carryover columns.
sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,reserved1,JyoCD1,Kaiji1,Nichiji1,RaceNum1,JyoCD2,Kaiji2,Nichiji2,RaceNum2,JyoCD3,Kaiji3,Nichiji3,RaceNum3,JyoCD4,Kaiji4,Nichiji4,RaceNum4,JyoCD5,Kaiji5,Nichiji5,RaceNum5,reserved2,Hatsubai_Hyo,YukoHyosu1,YukoHyosu2,YukoHyosu3,YukoHyosu4,YukoHyosu5,HenkanFlag,FuseirituFlag,TekichunashiFlag,CarryoverSyoki,CarryoverZandaka) values(");

sql.Append("?:@001RecordSpec                  ,");
sql.Append("?:@002DataKubun                   ,");
sql.Append("?:@003MakeDate                    ,");
sql.Append("?:@004Year                        ,");
sql.Append("?:@005MonthDay                    ,");
// reserved1 and reserved2 are lower-case here, and the markers repeat the names exactly as the
// column list spells them.
sql.Append("?:@006reserved1                   ,");
// Group k of four starts at 7 + 4(k−1), so JyoCD5 is @023 and RaceNum5 is @026.
sql.Append("?:@007JyoCD1                      ,");
sql.Append("?:@008Kaiji1                      ,");
sql.Append("?:@009Nichiji1                    ,");
sql.Append("?:@010RaceNum1                    ,");
sql.Append("?:@011JyoCD2                      ,");
sql.Append("?:@012Kaiji2                      ,");
sql.Append("?:@013Nichiji2                    ,");
sql.Append("?:@014RaceNum2                    ,");
sql.Append("?:@015JyoCD3                      ,");
sql.Append("?:@016Kaiji3                      ,");
sql.Append("?:@017Nichiji3                    ,");
sql.Append("?:@018RaceNum3                    ,");
sql.Append("?:@019JyoCD4                      ,");
sql.Append("?:@020Kaiji4                      ,");
sql.Append("?:@021Nichiji4                    ,");
sql.Append("?:@022RaceNum4                    ,");
sql.Append("?:@023JyoCD5                      ,");
sql.Append("?:@024Kaiji5                      ,");
sql.Append("?:@025Nichiji5                    ,");
sql.Append("?:@026RaceNum5                    ,");
sql.Append("?:@027reserved2                   ,");
// Hatsubai_Hyo is @028, and the five YukoHyosu columns follow at @029 to @033.
sql.Append("?:@028Hatsubai_Hyo                ,");
sql.Append("?:@029YukoHyosu1                  ,");
sql.Append("?:@030YukoHyosu2                  ,");
sql.Append("?:@031YukoHyosu3                  ,");
sql.Append("?:@032YukoHyosu4                  ,");
sql.Append("?:@033YukoHyosu5                  ,");
sql.Append("?:@034HenkanFlag                  ,");
sql.Append("?:@035FuseirituFlag               ,");
sql.Append("?:@036TekichunashiFlag            ,");
sql.Append("?:@037CarryoverSyoki              ,");
// @038 closes the run: 6 + 20 + 2 + 5 + 3 + 2 = 38.
sql.Append("?:@038CarryoverZandaka             ");


            sql.Append(")");

            // Finished JYUSYOSIKI_HEAD text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");          
            InsertN_JYUSYOSIKI_HEAD = sql_txt.Replace("TABLE_NAME", "N_JYUSYOSIKI_HEAD");
            InsertS_JYUSYOSIKI_HEAD = sql_txt.Replace("TABLE_NAME", "S_JYUSYOSIKI_HEAD");

            // Starts the six-column JYUSYOSIKI template.
            sql=new StringBuilder();
            
            // There is no JyoCD or RaceNum. MakeDate, Year and MonthDay are followed directly by
            // Kumi, PayJyushosiki and TekichuHyo.
            sql.Append("Insert into TABLE_NAME (MakeDate,Year,MonthDay,Kumi,PayJyushosiki,TekichuHyo) values(");

            sql.Append("?:@001MakeDate                    ,");
            sql.Append("?:@002Year                        ,");
            sql.Append("?:@003MonthDay                    ,");
            sql.Append("?:@004Kumi                        ,");
            sql.Append("?:@005PayJyushosiki               ,");
            sql.Append("?:@006TekichuHyo                   ");
            sql.Append(")");

            // Finished JYUSYOSIKI text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_JYUSYOSIKI = sql_txt.Replace("TABLE_NAME", "N_JYUSYOSIKI");
            InsertS_JYUSYOSIKI = sql_txt.Replace("TABLE_NAME", "S_JYUSYOSIKI");


            // Starts the 14-column JOGAIBA template.
            sql=new StringBuilder();

            // The nine race-level leading columns are followed by KettoNum, Bamei,
            // ShutsubaTohyoJun, ShussoKubun and JogaiJotaiKubun.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,Year,MonthDay,JyoCD,Kaiji,Nichiji,RaceNum,KettoNum,Bamei,ShutsubaTohyoJun,ShussoKubun,JogaiJotaiKubun) values(");

            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004Year                        ,");
            sql.Append("?:@005MonthDay                    ,");
            sql.Append("?:@006JyoCD                       ,");
            sql.Append("?:@007Kaiji                       ,");
            sql.Append("?:@008Nichiji                     ,");
            sql.Append("?:@009RaceNum                     ,");
            sql.Append("?:@010KettoNum                    ,");
            sql.Append("?:@011Bamei                       ,");
            sql.Append("?:@012ShutsubaTohyoJun            ,");
            sql.Append("?:@013ShussoKubun                 ,");
            sql.Append("?:@014JogaiJotaiKubun              ");
            sql.Append(")");

            // Finished JOGAIBA text for both tables.
            sql_txt = sql.ToString().Replace("\\s+", " ");
            InsertN_JOGAIBA = sql_txt.Replace("TABLE_NAME", "N_JOGAIBA");
            InsertS_JOGAIBA = sql_txt.Replace("TABLE_NAME", "S_JOGAIBA");

            // Starts the 29-column WOOD_CHIP template, the last one in the method.
            sql=new StringBuilder();
            
            // This extends the HANRO shape. Course, BabaAround and reserved follow KettoNum, then
            // HaronTime/LapTime pairs count down from 10 to 2, and LapTime1 comes last. That gives
            // 10 + 9×2 + 1 = 29.
            sql.Append("Insert into TABLE_NAME (RecordSpec,DataKubun,MakeDate,TresenKubun,ChokyoDate,ChokyoTime,KettoNum,Course,BabaAround,reserved,HaronTime10,LapTime10,HaronTime9,LapTime9,HaronTime8,LapTime8,HaronTime7,LapTime7,HaronTime6,LapTime6,HaronTime5,LapTime5,HaronTime4,LapTime4,HaronTime3,LapTime3,HaronTime2,LapTime2,LapTime1) values(");
        
            sql.Append("?:@001RecordSpec                  ,");
            sql.Append("?:@002DataKubun                   ,");
            sql.Append("?:@003MakeDate                    ,");
            sql.Append("?:@004TresenKubun                 ,");
            sql.Append("?:@005ChokyoDate                  ,");
            sql.Append("?:@006ChokyoTime                  ,");
            sql.Append("?:@007KettoNum                    ,");
            sql.Append("?:@008Course                      ,");
            sql.Append("?:@009BabaAround                  ,");
            sql.Append("?:@010reserved                    ,");
            // The HaronTime n pair starts at 11 + 2(10−n), so HaronTime2 is @027 and LapTime2 is
            // @028.
            sql.Append("?:@011HaronTime10                 ,");
            sql.Append("?:@012LapTime10                   ,");
            sql.Append("?:@013HaronTime9                  ,");
            sql.Append("?:@014LapTime9                    ,");
            sql.Append("?:@015HaronTime8                  ,");
            sql.Append("?:@016LapTime8                    ,");
            sql.Append("?:@017HaronTime7                  ,");
            sql.Append("?:@018LapTime7                    ,");
            sql.Append("?:@019HaronTime6                  ,");
            sql.Append("?:@020LapTime6                    ,");
            sql.Append("?:@021HaronTime5                  ,");
            sql.Append("?:@022LapTime5                    ,");
            sql.Append("?:@023HaronTime4                  ,");
            sql.Append("?:@024LapTime4                    ,");
            sql.Append("?:@025HaronTime3                  ,");
            sql.Append("?:@026LapTime3                    ,");
            sql.Append("?:@027HaronTime2                  ,");
            sql.Append("?:@028LapTime2                    ,");
            // @029 LapTime1 closes the last marker run.
            sql.Append("?:@029LapTime1                     ");
            sql.Append(")");

            // Only the N_WOOD_CHIP statement is produced. This is the final assignment, after
            // which every Insert member set by this method holds its text.
            InsertN_WOOD_CHIP = sql.ToString().Replace("\\s+", " ").Replace("TABLE_NAME", "N_WOOD_CHIP");
        }
    }
}
