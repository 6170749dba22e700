/*
 * Rewrites the SQL statement strings stored in static fields of the ECoreSql partial class so they
 * match a given ECoreConfig. Each field's text is passed through ECoreEscape.RegRepSql, and the
 * returned text is written back into that same field. InitCrudSql does all of this in one long
 * sequence. It takes the configuration by reference and passes that same reference to every call,
 * so any change RegRepSql makes to it is seen by every later call. The fields come in Select,
 * Insert, Delete and Update forms, mostly as N and S pairs. Because each assignment overwrites its
 * own source, a second run would feed already rewritten text back into RegRepSql.
 */
using ECore.Sql;
using ECore.Util;
using System.Data.Common;

namespace ECore.Sql
{
    internal partial class ECoreSql
    {
        /// <summary>
        /// CRUD構文初期化。
        /// </summary>
        /// <param name="config"></param>
        private static void InitCrudSql(ref ECoreConfig config)
        {
            // Each line follows the same pattern: read the field's current text, pass it with the
            // shared config to RegRepSql, and store the result back in the same field. Until this
            // line runs, SelectN_TOKU_RACE still holds its unprocessed statement, so any code that
            // reads it before InitCrudSql sees the raw text. The lines run strictly in order. If
            // one call throws, the fields above it are already rewritten and the ones below it are
            // not.
            SelectN_TOKU_RACE = ECoreEscape.RegRepSql(SelectN_TOKU_RACE, ref config);
            // Each S field goes through the same call as its N twin. If a line is dropped for only
            // one side of a pair, that field keeps its raw text while its partner is rewritten,
            // and nothing in this method would detect the mismatch.
            SelectS_TOKU_RACE = ECoreEscape.RegRepSql(SelectS_TOKU_RACE, ref config);

            // RegRepSql gets only the statement text and the config, never the kind of statement.
            // So Insert text is handled by the same rules as Select text, and any difference in
            // the outcome must come from the text itself.
            InsertN_TOKU_RACE = ECoreEscape.RegRepSql(InsertN_TOKU_RACE, ref config);
            InsertS_TOKU_RACE = ECoreEscape.RegRepSql(InsertS_TOKU_RACE, ref config);

            // The Delete pair for TOKU_RACE. With the Update pair below, this completes the eight
            // fields of the group: four statement kinds times two sides.
            DeleteN_TOKU_RACE = ECoreEscape.RegRepSql(DeleteN_TOKU_RACE, ref config);
            DeleteS_TOKU_RACE = ECoreEscape.RegRepSql(DeleteS_TOKU_RACE, ref config);

            // The Update pair closes the TOKU_RACE group. Most groups have one Update field per
            // side; the groups that carry extra _Z1 and _Z2 Update fields are handled further
            // down.
            UpdateN_TOKU_RACE = ECoreEscape.RegRepSql(UpdateN_TOKU_RACE, ref config);
            UpdateS_TOKU_RACE = ECoreEscape.RegRepSql(UpdateS_TOKU_RACE, ref config);

            // TOKU has the same eight-field layout as TOKU_RACE. A new statement field added to
            // this class needs its own line in this method, or it will keep its unprocessed text.
            SelectN_TOKU = ECoreEscape.RegRepSql(SelectN_TOKU, ref config);
            SelectS_TOKU = ECoreEscape.RegRepSql(SelectS_TOKU, ref config);

            InsertN_TOKU = ECoreEscape.RegRepSql(InsertN_TOKU, ref config);
            InsertS_TOKU = ECoreEscape.RegRepSql(InsertS_TOKU, ref config);

            DeleteN_TOKU = ECoreEscape.RegRepSql(DeleteN_TOKU, ref config);
            DeleteS_TOKU = ECoreEscape.RegRepSql(DeleteS_TOKU, ref config);

            UpdateN_TOKU = ECoreEscape.RegRepSql(UpdateN_TOKU, ref config);
            UpdateS_TOKU = ECoreEscape.RegRepSql(UpdateS_TOKU, ref config);

            // RACE has eight fields. Within this method the groups share no data: each line
            // touches only its own field plus config. Reordering the groups therefore changes
            // nothing unless RegRepSql alters config in a way that later calls depend on.
            SelectN_RACE = ECoreEscape.RegRepSql(SelectN_RACE, ref config);
            SelectS_RACE = ECoreEscape.RegRepSql(SelectS_RACE, ref config);

            InsertN_RACE = ECoreEscape.RegRepSql(InsertN_RACE, ref config);
            InsertS_RACE = ECoreEscape.RegRepSql(InsertS_RACE, ref config);

            DeleteN_RACE = ECoreEscape.RegRepSql(DeleteN_RACE, ref config);
            DeleteS_RACE = ECoreEscape.RegRepSql(DeleteS_RACE, ref config);

            UpdateN_RACE = ECoreEscape.RegRepSql(UpdateN_RACE, ref config);
            UpdateS_RACE = ECoreEscape.RegRepSql(UpdateS_RACE, ref config);

            // UMA_RACE has the standard eight fields: Select, Insert, Delete and Update, each with
            // an N and an S form.
            SelectN_UMA_RACE = ECoreEscape.RegRepSql(SelectN_UMA_RACE, ref config);
            SelectS_UMA_RACE = ECoreEscape.RegRepSql(SelectS_UMA_RACE, ref config);

            InsertN_UMA_RACE = ECoreEscape.RegRepSql(InsertN_UMA_RACE, ref config);
            InsertS_UMA_RACE = ECoreEscape.RegRepSql(InsertS_UMA_RACE, ref config);

            DeleteN_UMA_RACE = ECoreEscape.RegRepSql(DeleteN_UMA_RACE, ref config);
            DeleteS_UMA_RACE = ECoreEscape.RegRepSql(DeleteS_UMA_RACE, ref config);

            UpdateN_UMA_RACE = ECoreEscape.RegRepSql(UpdateN_UMA_RACE, ref config);
            UpdateS_UMA_RACE = ECoreEscape.RegRepSql(UpdateS_UMA_RACE, ref config);

            // HARAI has twelve fields instead of the usual eight. Select, Insert and Delete each
            // have one field per side, but Update has three per side.
            SelectN_HARAI = ECoreEscape.RegRepSql(SelectN_HARAI, ref config);
            SelectS_HARAI = ECoreEscape.RegRepSql(SelectS_HARAI, ref config);

            InsertN_HARAI = ECoreEscape.RegRepSql(InsertN_HARAI, ref config);
            InsertS_HARAI = ECoreEscape.RegRepSql(InsertS_HARAI, ref config);

            DeleteN_HARAI = ECoreEscape.RegRepSql(DeleteN_HARAI, ref config);
            DeleteS_HARAI = ECoreEscape.RegRepSql(DeleteS_HARAI, ref config);

            // UpdateN_HARAI is followed by its _Z1 and _Z2 siblings before the S side begins. All
            // three N updates and all three S updates are passed through RegRepSql, giving HARAI
            // six Update fields against the two of a standard group.
            UpdateN_HARAI = ECoreEscape.RegRepSql(UpdateN_HARAI, ref config);
            UpdateN_HARAI_Z1 = ECoreEscape.RegRepSql(UpdateN_HARAI_Z1, ref config);
            UpdateN_HARAI_Z2 = ECoreEscape.RegRepSql(UpdateN_HARAI_Z2, ref config);

            // The S Update triple mirrors the N triple above it. Each of the three fields is
            // rewritten on its own, so a new _Z variant would need its own line on both sides to
            // keep the pair in step.
            UpdateS_HARAI = ECoreEscape.RegRepSql(UpdateS_HARAI, ref config);
            UpdateS_HARAI_Z1 = ECoreEscape.RegRepSql(UpdateS_HARAI_Z1, ref config);
            UpdateS_HARAI_Z2 = ECoreEscape.RegRepSql(UpdateS_HARAI_Z2, ref config);

            // HYOSU starts a run of eight vote-count groups, each with the full eight fields. The
            // order is HYOSU, HYOSU_TANPUKU, HYOSU_WAKU, HYOSU_UMARENWIDE, HYOSU_UMATAN,
            // HYOSU_SANREN, HYOSU2 and HYOSU_SANRENTAN.
            SelectN_HYOSU = ECoreEscape.RegRepSql(SelectN_HYOSU, ref config);
            SelectS_HYOSU = ECoreEscape.RegRepSql(SelectS_HYOSU, ref config);

            InsertN_HYOSU = ECoreEscape.RegRepSql(InsertN_HYOSU, ref config);
            InsertS_HYOSU = ECoreEscape.RegRepSql(InsertS_HYOSU, ref config);

            DeleteN_HYOSU = ECoreEscape.RegRepSql(DeleteN_HYOSU, ref config);
            DeleteS_HYOSU = ECoreEscape.RegRepSql(DeleteS_HYOSU, ref config);

            UpdateN_HYOSU = ECoreEscape.RegRepSql(UpdateN_HYOSU, ref config);
            UpdateS_HYOSU = ECoreEscape.RegRepSql(UpdateS_HYOSU, ref config);

            // HYOSU_TANPUKU has eight fields and is processed exactly like the plain HYOSU group.
            // No value is carried between the two groups except through config.
            SelectN_HYOSU_TANPUKU = ECoreEscape.RegRepSql(SelectN_HYOSU_TANPUKU, ref config);
            SelectS_HYOSU_TANPUKU = ECoreEscape.RegRepSql(SelectS_HYOSU_TANPUKU, ref config);

            InsertN_HYOSU_TANPUKU = ECoreEscape.RegRepSql(InsertN_HYOSU_TANPUKU, ref config);
            InsertS_HYOSU_TANPUKU = ECoreEscape.RegRepSql(InsertS_HYOSU_TANPUKU, ref config);

            DeleteN_HYOSU_TANPUKU = ECoreEscape.RegRepSql(DeleteN_HYOSU_TANPUKU, ref config);
            DeleteS_HYOSU_TANPUKU = ECoreEscape.RegRepSql(DeleteS_HYOSU_TANPUKU, ref config);

            UpdateN_HYOSU_TANPUKU = ECoreEscape.RegRepSql(UpdateN_HYOSU_TANPUKU, ref config);
            UpdateS_HYOSU_TANPUKU = ECoreEscape.RegRepSql(UpdateS_HYOSU_TANPUKU, ref config);

            // HYOSU_WAKU is the third group of the HYOSU run, with the standard eight fields.
            SelectN_HYOSU_WAKU = ECoreEscape.RegRepSql(SelectN_HYOSU_WAKU, ref config);
            SelectS_HYOSU_WAKU = ECoreEscape.RegRepSql(SelectS_HYOSU_WAKU, ref config);

            InsertN_HYOSU_WAKU = ECoreEscape.RegRepSql(InsertN_HYOSU_WAKU, ref config);
            InsertS_HYOSU_WAKU = ECoreEscape.RegRepSql(InsertS_HYOSU_WAKU, ref config);

            DeleteN_HYOSU_WAKU = ECoreEscape.RegRepSql(DeleteN_HYOSU_WAKU, ref config);
            DeleteS_HYOSU_WAKU = ECoreEscape.RegRepSql(DeleteS_HYOSU_WAKU, ref config);

            UpdateN_HYOSU_WAKU = ECoreEscape.RegRepSql(UpdateN_HYOSU_WAKU, ref config);
            UpdateS_HYOSU_WAKU = ECoreEscape.RegRepSql(UpdateS_HYOSU_WAKU, ref config);

            // HYOSU_UMARENWIDE is processed as one group of eight fields. No separate UMAREN or
            // WIDE variants of HYOSU appear in this method.
            SelectN_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(SelectN_HYOSU_UMARENWIDE, ref config);
            SelectS_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(SelectS_HYOSU_UMARENWIDE, ref config);

            InsertN_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(InsertN_HYOSU_UMARENWIDE, ref config);
            InsertS_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(InsertS_HYOSU_UMARENWIDE, ref config);

            DeleteN_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(DeleteN_HYOSU_UMARENWIDE, ref config);
            DeleteS_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(DeleteS_HYOSU_UMARENWIDE, ref config);

            UpdateN_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(UpdateN_HYOSU_UMARENWIDE, ref config);
            UpdateS_HYOSU_UMARENWIDE = ECoreEscape.RegRepSql(UpdateS_HYOSU_UMARENWIDE, ref config);

            // HYOSU_UMATAN has the standard eight fields.
            SelectN_HYOSU_UMATAN = ECoreEscape.RegRepSql(SelectN_HYOSU_UMATAN, ref config);
            SelectS_HYOSU_UMATAN = ECoreEscape.RegRepSql(SelectS_HYOSU_UMATAN, ref config);

            InsertN_HYOSU_UMATAN = ECoreEscape.RegRepSql(InsertN_HYOSU_UMATAN, ref config);
            InsertS_HYOSU_UMATAN = ECoreEscape.RegRepSql(InsertS_HYOSU_UMATAN, ref config);

            DeleteN_HYOSU_UMATAN = ECoreEscape.RegRepSql(DeleteN_HYOSU_UMATAN, ref config);
            DeleteS_HYOSU_UMATAN = ECoreEscape.RegRepSql(DeleteS_HYOSU_UMATAN, ref config);

            UpdateN_HYOSU_UMATAN = ECoreEscape.RegRepSql(UpdateN_HYOSU_UMATAN, ref config);
            UpdateS_HYOSU_UMATAN = ECoreEscape.RegRepSql(UpdateS_HYOSU_UMATAN, ref config);

            // HYOSU_SANREN has the standard eight fields. HYOSU_SANRENTAN is a separate group of
            // its own two groups further on.
            SelectN_HYOSU_SANREN = ECoreEscape.RegRepSql(SelectN_HYOSU_SANREN, ref config);
            SelectS_HYOSU_SANREN = ECoreEscape.RegRepSql(SelectS_HYOSU_SANREN, ref config);

            InsertN_HYOSU_SANREN = ECoreEscape.RegRepSql(InsertN_HYOSU_SANREN, ref config);
            InsertS_HYOSU_SANREN = ECoreEscape.RegRepSql(InsertS_HYOSU_SANREN, ref config);

            DeleteN_HYOSU_SANREN = ECoreEscape.RegRepSql(DeleteN_HYOSU_SANREN, ref config);
            DeleteS_HYOSU_SANREN = ECoreEscape.RegRepSql(DeleteS_HYOSU_SANREN, ref config);

            UpdateN_HYOSU_SANREN = ECoreEscape.RegRepSql(UpdateN_HYOSU_SANREN, ref config);
            UpdateS_HYOSU_SANREN = ECoreEscape.RegRepSql(UpdateS_HYOSU_SANREN, ref config);

            // HYOSU2 sits between HYOSU_SANREN and HYOSU_SANRENTAN. Like the others, it gets one
            // Select, Insert, Delete and Update field on each side.
            SelectN_HYOSU2 = ECoreEscape.RegRepSql(SelectN_HYOSU2, ref config);
            SelectS_HYOSU2 = ECoreEscape.RegRepSql(SelectS_HYOSU2, ref config);

            InsertN_HYOSU2 = ECoreEscape.RegRepSql(InsertN_HYOSU2, ref config);
            InsertS_HYOSU2 = ECoreEscape.RegRepSql(InsertS_HYOSU2, ref config);

            DeleteN_HYOSU2 = ECoreEscape.RegRepSql(DeleteN_HYOSU2, ref config);
            DeleteS_HYOSU2 = ECoreEscape.RegRepSql(DeleteS_HYOSU2, ref config);

            UpdateN_HYOSU2 = ECoreEscape.RegRepSql(UpdateN_HYOSU2, ref config);
            UpdateS_HYOSU2 = ECoreEscape.RegRepSql(UpdateS_HYOSU2, ref config);

            // HYOSU_SANRENTAN ends the HYOSU run. After this group, all 64 HYOSU-family fields
            // (eight groups times eight fields) hold rewritten text.
            SelectN_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(SelectN_HYOSU_SANRENTAN, ref config);
            SelectS_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(SelectS_HYOSU_SANRENTAN, ref config);

            InsertN_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(InsertN_HYOSU_SANRENTAN, ref config);
            InsertS_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(InsertS_HYOSU_SANRENTAN, ref config);

            DeleteN_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(DeleteN_HYOSU_SANRENTAN, ref config);
            DeleteS_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(DeleteS_HYOSU_SANRENTAN, ref config);

            UpdateN_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(UpdateN_HYOSU_SANRENTAN, ref config);
            UpdateS_HYOSU_SANRENTAN = ECoreEscape.RegRepSql(UpdateS_HYOSU_SANRENTAN, ref config);

            // The ODDS family starts here. It has thirteen groups of eight fields each, mostly as
            // a _HEAD group followed by a plain group. The head for TANPUKU is named
            // TANPUKUWAKU_HEAD, and WAKU has no head group of its own in this list.
            SelectN_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_TANPUKUWAKU_HEAD, ref config);
            SelectS_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_TANPUKUWAKU_HEAD, ref config);

            InsertN_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_TANPUKUWAKU_HEAD, ref config);
            InsertS_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_TANPUKUWAKU_HEAD, ref config);

            DeleteN_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_TANPUKUWAKU_HEAD, ref config);
            DeleteS_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_TANPUKUWAKU_HEAD, ref config);

            UpdateN_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_TANPUKUWAKU_HEAD, ref config);
            UpdateS_ODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_TANPUKUWAKU_HEAD, ref config);

            // ODDS_TANPUKU follows its head group. Head and body groups are separate fields and
            // are rewritten independently.
            SelectN_ODDS_TANPUKU = ECoreEscape.RegRepSql(SelectN_ODDS_TANPUKU, ref config);
            SelectS_ODDS_TANPUKU = ECoreEscape.RegRepSql(SelectS_ODDS_TANPUKU, ref config);

            InsertN_ODDS_TANPUKU = ECoreEscape.RegRepSql(InsertN_ODDS_TANPUKU, ref config);
            InsertS_ODDS_TANPUKU = ECoreEscape.RegRepSql(InsertS_ODDS_TANPUKU, ref config);

            DeleteN_ODDS_TANPUKU = ECoreEscape.RegRepSql(DeleteN_ODDS_TANPUKU, ref config);
            DeleteS_ODDS_TANPUKU = ECoreEscape.RegRepSql(DeleteS_ODDS_TANPUKU, ref config);

            UpdateN_ODDS_TANPUKU = ECoreEscape.RegRepSql(UpdateN_ODDS_TANPUKU, ref config);
            UpdateS_ODDS_TANPUKU = ECoreEscape.RegRepSql(UpdateS_ODDS_TANPUKU, ref config);

            // ODDS_WAKU comes directly after ODDS_TANPUKU with no _HEAD group of its own, so it
            // shares the TANPUKUWAKU head in naming only.
            SelectN_ODDS_WAKU = ECoreEscape.RegRepSql(SelectN_ODDS_WAKU, ref config);
            SelectS_ODDS_WAKU = ECoreEscape.RegRepSql(SelectS_ODDS_WAKU, ref config);

            InsertN_ODDS_WAKU = ECoreEscape.RegRepSql(InsertN_ODDS_WAKU, ref config);
            InsertS_ODDS_WAKU = ECoreEscape.RegRepSql(InsertS_ODDS_WAKU, ref config);

            DeleteN_ODDS_WAKU = ECoreEscape.RegRepSql(DeleteN_ODDS_WAKU, ref config);
            DeleteS_ODDS_WAKU = ECoreEscape.RegRepSql(DeleteS_ODDS_WAKU, ref config);

            UpdateN_ODDS_WAKU = ECoreEscape.RegRepSql(UpdateN_ODDS_WAKU, ref config);
            UpdateS_ODDS_WAKU = ECoreEscape.RegRepSql(UpdateS_ODDS_WAKU, ref config);

            // The ODDS_UMAREN head group starts the next head-and-body pair.
            SelectN_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_UMAREN_HEAD, ref config);
            SelectS_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_UMAREN_HEAD, ref config);

            InsertN_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_UMAREN_HEAD, ref config);
            InsertS_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_UMAREN_HEAD, ref config);

            DeleteN_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_UMAREN_HEAD, ref config);
            DeleteS_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_UMAREN_HEAD, ref config);

            UpdateN_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_UMAREN_HEAD, ref config);
            UpdateS_ODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_UMAREN_HEAD, ref config);

            // ODDS_UMAREN body group: eight fields.
            SelectN_ODDS_UMAREN = ECoreEscape.RegRepSql(SelectN_ODDS_UMAREN, ref config);
            SelectS_ODDS_UMAREN = ECoreEscape.RegRepSql(SelectS_ODDS_UMAREN, ref config);

            InsertN_ODDS_UMAREN = ECoreEscape.RegRepSql(InsertN_ODDS_UMAREN, ref config);
            InsertS_ODDS_UMAREN = ECoreEscape.RegRepSql(InsertS_ODDS_UMAREN, ref config);

            DeleteN_ODDS_UMAREN = ECoreEscape.RegRepSql(DeleteN_ODDS_UMAREN, ref config);
            DeleteS_ODDS_UMAREN = ECoreEscape.RegRepSql(DeleteS_ODDS_UMAREN, ref config);

            UpdateN_ODDS_UMAREN = ECoreEscape.RegRepSql(UpdateN_ODDS_UMAREN, ref config);
            UpdateS_ODDS_UMAREN = ECoreEscape.RegRepSql(UpdateS_ODDS_UMAREN, ref config);

            // The ODDS_WIDE head group. The pattern stays one head group followed by one body
            // group for WIDE, UMATAN, SANREN and SANRENTAN.
            SelectN_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_WIDE_HEAD, ref config);
            SelectS_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_WIDE_HEAD, ref config);

            InsertN_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_WIDE_HEAD, ref config);
            InsertS_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_WIDE_HEAD, ref config);

            DeleteN_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_WIDE_HEAD, ref config);
            DeleteS_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_WIDE_HEAD, ref config);

            UpdateN_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_WIDE_HEAD, ref config);
            UpdateS_ODDS_WIDE_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_WIDE_HEAD, ref config);

            // ODDS_WIDE body group: eight fields.
            SelectN_ODDS_WIDE = ECoreEscape.RegRepSql(SelectN_ODDS_WIDE, ref config);
            SelectS_ODDS_WIDE = ECoreEscape.RegRepSql(SelectS_ODDS_WIDE, ref config);

            InsertN_ODDS_WIDE = ECoreEscape.RegRepSql(InsertN_ODDS_WIDE, ref config);
            InsertS_ODDS_WIDE = ECoreEscape.RegRepSql(InsertS_ODDS_WIDE, ref config);

            DeleteN_ODDS_WIDE = ECoreEscape.RegRepSql(DeleteN_ODDS_WIDE, ref config);
            DeleteS_ODDS_WIDE = ECoreEscape.RegRepSql(DeleteS_ODDS_WIDE, ref config);

            UpdateN_ODDS_WIDE = ECoreEscape.RegRepSql(UpdateN_ODDS_WIDE, ref config);
            UpdateS_ODDS_WIDE = ECoreEscape.RegRepSql(UpdateS_ODDS_WIDE, ref config);

            // The ODDS_UMATAN head group.
            SelectN_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_UMATAN_HEAD, ref config);
            SelectS_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_UMATAN_HEAD, ref config);

            InsertN_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_UMATAN_HEAD, ref config);
            InsertS_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_UMATAN_HEAD, ref config);

            DeleteN_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_UMATAN_HEAD, ref config);
            DeleteS_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_UMATAN_HEAD, ref config);

            UpdateN_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_UMATAN_HEAD, ref config);
            UpdateS_ODDS_UMATAN_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_UMATAN_HEAD, ref config);

            // ODDS_UMATAN body group: eight fields.
            SelectN_ODDS_UMATAN = ECoreEscape.RegRepSql(SelectN_ODDS_UMATAN, ref config);
            SelectS_ODDS_UMATAN = ECoreEscape.RegRepSql(SelectS_ODDS_UMATAN, ref config);

            InsertN_ODDS_UMATAN = ECoreEscape.RegRepSql(InsertN_ODDS_UMATAN, ref config);
            InsertS_ODDS_UMATAN = ECoreEscape.RegRepSql(InsertS_ODDS_UMATAN, ref config);

            DeleteN_ODDS_UMATAN = ECoreEscape.RegRepSql(DeleteN_ODDS_UMATAN, ref config);
            DeleteS_ODDS_UMATAN = ECoreEscape.RegRepSql(DeleteS_ODDS_UMATAN, ref config);

            UpdateN_ODDS_UMATAN = ECoreEscape.RegRepSql(UpdateN_ODDS_UMATAN, ref config);
            UpdateS_ODDS_UMATAN = ECoreEscape.RegRepSql(UpdateS_ODDS_UMATAN, ref config);

            // The ODDS_SANREN head group.
            SelectN_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_SANREN_HEAD, ref config);
            SelectS_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_SANREN_HEAD, ref config);

            InsertN_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_SANREN_HEAD, ref config);
            InsertS_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_SANREN_HEAD, ref config);

            DeleteN_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_SANREN_HEAD, ref config);
            DeleteS_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_SANREN_HEAD, ref config);

            UpdateN_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_SANREN_HEAD, ref config);
            UpdateS_ODDS_SANREN_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_SANREN_HEAD, ref config);

            // ODDS_SANREN body group: eight fields.
            SelectN_ODDS_SANREN = ECoreEscape.RegRepSql(SelectN_ODDS_SANREN, ref config);
            SelectS_ODDS_SANREN = ECoreEscape.RegRepSql(SelectS_ODDS_SANREN, ref config);

            InsertN_ODDS_SANREN = ECoreEscape.RegRepSql(InsertN_ODDS_SANREN, ref config);
            InsertS_ODDS_SANREN = ECoreEscape.RegRepSql(InsertS_ODDS_SANREN, ref config);

            DeleteN_ODDS_SANREN = ECoreEscape.RegRepSql(DeleteN_ODDS_SANREN, ref config);
            DeleteS_ODDS_SANREN = ECoreEscape.RegRepSql(DeleteS_ODDS_SANREN, ref config);

            UpdateN_ODDS_SANREN = ECoreEscape.RegRepSql(UpdateN_ODDS_SANREN, ref config);
            UpdateS_ODDS_SANREN = ECoreEscape.RegRepSql(UpdateS_ODDS_SANREN, ref config);

            // The ODDS_SANRENTAN head group, the last head group of the ODDS family.
            SelectN_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(SelectN_ODDS_SANRENTAN_HEAD, ref config);
            SelectS_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(SelectS_ODDS_SANRENTAN_HEAD, ref config);

            InsertN_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(InsertN_ODDS_SANRENTAN_HEAD, ref config);
            InsertS_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(InsertS_ODDS_SANRENTAN_HEAD, ref config);

            DeleteN_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(DeleteN_ODDS_SANRENTAN_HEAD, ref config);
            DeleteS_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(DeleteS_ODDS_SANRENTAN_HEAD, ref config);

            UpdateN_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(UpdateN_ODDS_SANRENTAN_HEAD, ref config);
            UpdateS_ODDS_SANRENTAN_HEAD = ECoreEscape.RegRepSql(UpdateS_ODDS_SANRENTAN_HEAD, ref config);

            // ODDS_SANRENTAN closes the ODDS family, bringing it to 104 fields (thirteen groups of
            // eight).
            SelectN_ODDS_SANRENTAN = ECoreEscape.RegRepSql(SelectN_ODDS_SANRENTAN, ref config);
            SelectS_ODDS_SANRENTAN = ECoreEscape.RegRepSql(SelectS_ODDS_SANRENTAN, ref config);

            InsertN_ODDS_SANRENTAN = ECoreEscape.RegRepSql(InsertN_ODDS_SANRENTAN, ref config);
            InsertS_ODDS_SANRENTAN = ECoreEscape.RegRepSql(InsertS_ODDS_SANRENTAN, ref config);

            DeleteN_ODDS_SANRENTAN = ECoreEscape.RegRepSql(DeleteN_ODDS_SANRENTAN, ref config);
            DeleteS_ODDS_SANRENTAN = ECoreEscape.RegRepSql(DeleteS_ODDS_SANRENTAN, ref config);

            UpdateN_ODDS_SANRENTAN = ECoreEscape.RegRepSql(UpdateN_ODDS_SANRENTAN, ref config);
            UpdateS_ODDS_SANRENTAN = ECoreEscape.RegRepSql(UpdateS_ODDS_SANRENTAN, ref config);

            // UMA has twelve fields, like HARAI: its Update statement has a base form plus _Z1 and
            // _Z2 forms on each side.
            SelectN_UMA = ECoreEscape.RegRepSql(SelectN_UMA, ref config);
            SelectS_UMA = ECoreEscape.RegRepSql(SelectS_UMA, ref config);

            InsertN_UMA = ECoreEscape.RegRepSql(InsertN_UMA, ref config);
            InsertS_UMA = ECoreEscape.RegRepSql(InsertS_UMA, ref config);

            DeleteN_UMA = ECoreEscape.RegRepSql(DeleteN_UMA, ref config);
            DeleteS_UMA = ECoreEscape.RegRepSql(DeleteS_UMA, ref config);

            // The three N Update fields for UMA are processed as three independent calls. Nothing
            // here links _Z1 or _Z2 to the base field, so each keeps whatever RegRepSql returns
            // for its own text.
            UpdateN_UMA = ECoreEscape.RegRepSql(UpdateN_UMA, ref config);
            UpdateN_UMA_Z1 = ECoreEscape.RegRepSql(UpdateN_UMA_Z1, ref config);
            UpdateN_UMA_Z2 = ECoreEscape.RegRepSql(UpdateN_UMA_Z2, ref config);

            // The S Update triple for UMA mirrors the N triple.
            UpdateS_UMA = ECoreEscape.RegRepSql(UpdateS_UMA, ref config);
            UpdateS_UMA_Z1 = ECoreEscape.RegRepSql(UpdateS_UMA_Z1, ref config);
            UpdateS_UMA_Z2 = ECoreEscape.RegRepSql(UpdateS_UMA_Z2, ref config);

            // KISYU is a standard eight-field group. Its results table, KISYU_SEISEKI, follows as
            // a separate group.
            SelectN_KISYU = ECoreEscape.RegRepSql(SelectN_KISYU, ref config);
            SelectS_KISYU = ECoreEscape.RegRepSql(SelectS_KISYU, ref config);

            InsertN_KISYU = ECoreEscape.RegRepSql(InsertN_KISYU, ref config);
            InsertS_KISYU = ECoreEscape.RegRepSql(InsertS_KISYU, ref config);

            DeleteN_KISYU = ECoreEscape.RegRepSql(DeleteN_KISYU, ref config);
            DeleteS_KISYU = ECoreEscape.RegRepSql(DeleteS_KISYU, ref config);

            UpdateN_KISYU = ECoreEscape.RegRepSql(UpdateN_KISYU, ref config);
            UpdateS_KISYU = ECoreEscape.RegRepSql(UpdateS_KISYU, ref config);

            // KISYU_SEISEKI is another twelve-field group with _Z1 and _Z2 Update variants.
            SelectN_KISYU_SEISEKI = ECoreEscape.RegRepSql(SelectN_KISYU_SEISEKI, ref config);
            SelectS_KISYU_SEISEKI = ECoreEscape.RegRepSql(SelectS_KISYU_SEISEKI, ref config);

            InsertN_KISYU_SEISEKI = ECoreEscape.RegRepSql(InsertN_KISYU_SEISEKI, ref config);
            InsertS_KISYU_SEISEKI = ECoreEscape.RegRepSql(InsertS_KISYU_SEISEKI, ref config);

            DeleteN_KISYU_SEISEKI = ECoreEscape.RegRepSql(DeleteN_KISYU_SEISEKI, ref config);
            DeleteS_KISYU_SEISEKI = ECoreEscape.RegRepSql(DeleteS_KISYU_SEISEKI, ref config);

            // These are the N Update triple for KISYU_SEISEKI. The base, _Z1 and _Z2 fields are
            // rewritten in that order, each from its own current text.
            UpdateN_KISYU_SEISEKI = ECoreEscape.RegRepSql(UpdateN_KISYU_SEISEKI, ref config);
            UpdateN_KISYU_SEISEKI_Z1 = ECoreEscape.RegRepSql(UpdateN_KISYU_SEISEKI_Z1, ref config);
            UpdateN_KISYU_SEISEKI_Z2 = ECoreEscape.RegRepSql(UpdateN_KISYU_SEISEKI_Z2, ref config);

            // The S Update triple for KISYU_SEISEKI mirrors the N side.
            UpdateS_KISYU_SEISEKI = ECoreEscape.RegRepSql(UpdateS_KISYU_SEISEKI, ref config);
            UpdateS_KISYU_SEISEKI_Z1 = ECoreEscape.RegRepSql(UpdateS_KISYU_SEISEKI_Z1, ref config);
            UpdateS_KISYU_SEISEKI_Z2 = ECoreEscape.RegRepSql(UpdateS_KISYU_SEISEKI_Z2, ref config);

            // CHOKYO is a standard eight-field group, followed by its twelve-field CHOKYO_SEISEKI
            // group.
            SelectN_CHOKYO = ECoreEscape.RegRepSql(SelectN_CHOKYO, ref config);
            SelectS_CHOKYO = ECoreEscape.RegRepSql(SelectS_CHOKYO, ref config);

            InsertN_CHOKYO = ECoreEscape.RegRepSql(InsertN_CHOKYO, ref config);
            InsertS_CHOKYO = ECoreEscape.RegRepSql(InsertS_CHOKYO, ref config);

            DeleteN_CHOKYO = ECoreEscape.RegRepSql(DeleteN_CHOKYO, ref config);
            DeleteS_CHOKYO = ECoreEscape.RegRepSql(DeleteS_CHOKYO, ref config);

            UpdateN_CHOKYO = ECoreEscape.RegRepSql(UpdateN_CHOKYO, ref config);
            UpdateS_CHOKYO = ECoreEscape.RegRepSql(UpdateS_CHOKYO, ref config);

            // CHOKYO_SEISEKI has twelve fields. It is the last of the four groups here that carry
            // _Z1 and _Z2 Update variants; the others are HARAI, UMA and KISYU_SEISEKI.
            SelectN_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(SelectN_CHOKYO_SEISEKI, ref config);
            SelectS_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(SelectS_CHOKYO_SEISEKI, ref config);

            InsertN_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(InsertN_CHOKYO_SEISEKI, ref config);
            InsertS_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(InsertS_CHOKYO_SEISEKI, ref config);

            DeleteN_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(DeleteN_CHOKYO_SEISEKI, ref config);
            DeleteS_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(DeleteS_CHOKYO_SEISEKI, ref config);

            // These are the N Update triple for CHOKYO_SEISEKI, with the same layout as
            // KISYU_SEISEKI.
            UpdateN_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(UpdateN_CHOKYO_SEISEKI, ref config);
            UpdateN_CHOKYO_SEISEKI_Z1 = ECoreEscape.RegRepSql(UpdateN_CHOKYO_SEISEKI_Z1, ref config);
            UpdateN_CHOKYO_SEISEKI_Z2 = ECoreEscape.RegRepSql(UpdateN_CHOKYO_SEISEKI_Z2, ref config);

            // The S Update triple for CHOKYO_SEISEKI.
            UpdateS_CHOKYO_SEISEKI = ECoreEscape.RegRepSql(UpdateS_CHOKYO_SEISEKI, ref config);
            UpdateS_CHOKYO_SEISEKI_Z1 = ECoreEscape.RegRepSql(UpdateS_CHOKYO_SEISEKI_Z1, ref config);
            UpdateS_CHOKYO_SEISEKI_Z2 = ECoreEscape.RegRepSql(UpdateS_CHOKYO_SEISEKI_Z2, ref config);

            // SEISAN is a standard eight-field group.
            SelectN_SEISAN = ECoreEscape.RegRepSql(SelectN_SEISAN, ref config);
            SelectS_SEISAN = ECoreEscape.RegRepSql(SelectS_SEISAN, ref config);

            InsertN_SEISAN = ECoreEscape.RegRepSql(InsertN_SEISAN, ref config);
            InsertS_SEISAN = ECoreEscape.RegRepSql(InsertS_SEISAN, ref config);

            DeleteN_SEISAN = ECoreEscape.RegRepSql(DeleteN_SEISAN, ref config);
            DeleteS_SEISAN = ECoreEscape.RegRepSql(DeleteS_SEISAN, ref config);

            UpdateN_SEISAN = ECoreEscape.RegRepSql(UpdateN_SEISAN, ref config);
            UpdateS_SEISAN = ECoreEscape.RegRepSql(UpdateS_SEISAN, ref config);

            // BANUSI is a standard eight-field group.
            SelectN_BANUSI = ECoreEscape.RegRepSql(SelectN_BANUSI, ref config);
            SelectS_BANUSI = ECoreEscape.RegRepSql(SelectS_BANUSI, ref config);

            InsertN_BANUSI = ECoreEscape.RegRepSql(InsertN_BANUSI, ref config);
            InsertS_BANUSI = ECoreEscape.RegRepSql(InsertS_BANUSI, ref config);

            DeleteN_BANUSI = ECoreEscape.RegRepSql(DeleteN_BANUSI, ref config);
            DeleteS_BANUSI = ECoreEscape.RegRepSql(DeleteS_BANUSI, ref config);

            UpdateN_BANUSI = ECoreEscape.RegRepSql(UpdateN_BANUSI, ref config);
            UpdateS_BANUSI = ECoreEscape.RegRepSql(UpdateS_BANUSI, ref config);

            // HANSYOKU has only N fields: one Select, Insert, Delete and Update each, four in all,
            // with no S counterpart in this method.
            SelectN_HANSYOKU = ECoreEscape.RegRepSql(SelectN_HANSYOKU, ref config);

            InsertN_HANSYOKU = ECoreEscape.RegRepSql(InsertN_HANSYOKU, ref config);

            DeleteN_HANSYOKU = ECoreEscape.RegRepSql(DeleteN_HANSYOKU, ref config);

            UpdateN_HANSYOKU = ECoreEscape.RegRepSql(UpdateN_HANSYOKU, ref config);

            // SANKU is another N-only group of four fields.
            SelectN_SANKU = ECoreEscape.RegRepSql(SelectN_SANKU, ref config);

            InsertN_SANKU = ECoreEscape.RegRepSql(InsertN_SANKU, ref config);

            DeleteN_SANKU = ECoreEscape.RegRepSql(DeleteN_SANKU, ref config);

            UpdateN_SANKU = ECoreEscape.RegRepSql(UpdateN_SANKU, ref config);


            // RECORD returns to full N and S pairs, with eight fields.
            SelectN_RECORD = ECoreEscape.RegRepSql(SelectN_RECORD, ref config);
            SelectS_RECORD = ECoreEscape.RegRepSql(SelectS_RECORD, ref config);

            InsertN_RECORD = ECoreEscape.RegRepSql(InsertN_RECORD, ref config);
            InsertS_RECORD = ECoreEscape.RegRepSql(InsertS_RECORD, ref config);

            DeleteN_RECORD = ECoreEscape.RegRepSql(DeleteN_RECORD, ref config);
            DeleteS_RECORD = ECoreEscape.RegRepSql(DeleteS_RECORD, ref config);

            UpdateN_RECORD = ECoreEscape.RegRepSql(UpdateN_RECORD, ref config);
            UpdateS_RECORD = ECoreEscape.RegRepSql(UpdateS_RECORD, ref config);

            // HANRO is an N-only group of four fields.
            SelectN_HANRO = ECoreEscape.RegRepSql(SelectN_HANRO, ref config);

            InsertN_HANRO = ECoreEscape.RegRepSql(InsertN_HANRO, ref config);

            DeleteN_HANRO = ECoreEscape.RegRepSql(DeleteN_HANRO, ref config);

            UpdateN_HANRO = ECoreEscape.RegRepSql(UpdateN_HANRO, ref config);


            // BATAIJYU starts a run of six S-only groups of four fields each: BATAIJYU,
            // TENKO_BABA, TORIKESI_JYOGAI, KISYU_CHANGE, HASSOU_JIKOKU_CHANGE and COURSE_CHANGE.
            // None of them has an N form in this method.
            SelectS_BATAIJYU = ECoreEscape.RegRepSql(SelectS_BATAIJYU, ref config);

            InsertS_BATAIJYU = ECoreEscape.RegRepSql(InsertS_BATAIJYU, ref config);

            DeleteS_BATAIJYU = ECoreEscape.RegRepSql(DeleteS_BATAIJYU, ref config);

            UpdateS_BATAIJYU = ECoreEscape.RegRepSql(UpdateS_BATAIJYU, ref config);


            // TENKO_BABA has only S fields: one per statement kind.
            SelectS_TENKO_BABA = ECoreEscape.RegRepSql(SelectS_TENKO_BABA, ref config);

            InsertS_TENKO_BABA = ECoreEscape.RegRepSql(InsertS_TENKO_BABA, ref config);

            DeleteS_TENKO_BABA = ECoreEscape.RegRepSql(DeleteS_TENKO_BABA, ref config);

            UpdateS_TENKO_BABA = ECoreEscape.RegRepSql(UpdateS_TENKO_BABA, ref config);


            // TORIKESI_JYOGAI has only S fields: one per statement kind.
            SelectS_TORIKESI_JYOGAI = ECoreEscape.RegRepSql(SelectS_TORIKESI_JYOGAI, ref config);

            InsertS_TORIKESI_JYOGAI = ECoreEscape.RegRepSql(InsertS_TORIKESI_JYOGAI, ref config);

            DeleteS_TORIKESI_JYOGAI = ECoreEscape.RegRepSql(DeleteS_TORIKESI_JYOGAI, ref config);

            UpdateS_TORIKESI_JYOGAI = ECoreEscape.RegRepSql(UpdateS_TORIKESI_JYOGAI, ref config);


            // KISYU_CHANGE is S-only. It is separate from the KISYU and KISYU_SEISEKI groups
            // above, and each is rewritten on its own.
            SelectS_KISYU_CHANGE = ECoreEscape.RegRepSql(SelectS_KISYU_CHANGE, ref config);

            InsertS_KISYU_CHANGE = ECoreEscape.RegRepSql(InsertS_KISYU_CHANGE, ref config);

            DeleteS_KISYU_CHANGE = ECoreEscape.RegRepSql(DeleteS_KISYU_CHANGE, ref config);

            UpdateS_KISYU_CHANGE = ECoreEscape.RegRepSql(UpdateS_KISYU_CHANGE, ref config);


            // HASSOU_JIKOKU_CHANGE has only S fields.
            SelectS_HASSOU_JIKOKU_CHANGE = ECoreEscape.RegRepSql(SelectS_HASSOU_JIKOKU_CHANGE, ref config);

            InsertS_HASSOU_JIKOKU_CHANGE = ECoreEscape.RegRepSql(InsertS_HASSOU_JIKOKU_CHANGE, ref config);

            DeleteS_HASSOU_JIKOKU_CHANGE = ECoreEscape.RegRepSql(DeleteS_HASSOU_JIKOKU_CHANGE, ref config);

            UpdateS_HASSOU_JIKOKU_CHANGE = ECoreEscape.RegRepSql(UpdateS_HASSOU_JIKOKU_CHANGE, ref config);


            // COURSE_CHANGE is S-only, while COURSE further down is N-only. They are distinct
            // fields, and each is processed by its own lines.
            SelectS_COURSE_CHANGE = ECoreEscape.RegRepSql(SelectS_COURSE_CHANGE, ref config);

            InsertS_COURSE_CHANGE = ECoreEscape.RegRepSql(InsertS_COURSE_CHANGE, ref config);

            DeleteS_COURSE_CHANGE = ECoreEscape.RegRepSql(DeleteS_COURSE_CHANGE, ref config);

            UpdateS_COURSE_CHANGE = ECoreEscape.RegRepSql(UpdateS_COURSE_CHANGE, ref config);


            // MINING goes back to N and S pairs, with eight fields.
            SelectN_MINING = ECoreEscape.RegRepSql(SelectN_MINING, ref config);
            SelectS_MINING = ECoreEscape.RegRepSql(SelectS_MINING, ref config);

            InsertN_MINING = ECoreEscape.RegRepSql(InsertN_MINING, ref config);
            InsertS_MINING = ECoreEscape.RegRepSql(InsertS_MINING, ref config);

            DeleteN_MINING = ECoreEscape.RegRepSql(DeleteN_MINING, ref config);
            DeleteS_MINING = ECoreEscape.RegRepSql(DeleteS_MINING, ref config);

            UpdateN_MINING = ECoreEscape.RegRepSql(UpdateN_MINING, ref config);
            UpdateS_MINING = ECoreEscape.RegRepSql(UpdateS_MINING, ref config);


            // SCHEDULE is an N-only group of four fields.
            SelectN_SCHEDULE = ECoreEscape.RegRepSql(SelectN_SCHEDULE, ref config);

            InsertN_SCHEDULE = ECoreEscape.RegRepSql(InsertN_SCHEDULE, ref config);

            DeleteN_SCHEDULE = ECoreEscape.RegRepSql(DeleteN_SCHEDULE, ref config);

            UpdateN_SCHEDULE = ECoreEscape.RegRepSql(UpdateN_SCHEDULE, ref config);


            // The JODDS family has five groups of eight fields. They mirror the first five ODDS
            // groups: TANPUKUWAKU_HEAD, TANPUKU, WAKU, UMAREN_HEAD and UMAREN. No JODDS forms of
            // WIDE, UMATAN, SANREN or SANRENTAN are processed here.
            SelectN_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(SelectN_JODDS_TANPUKUWAKU_HEAD, ref config);
            SelectS_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(SelectS_JODDS_TANPUKUWAKU_HEAD, ref config);

            InsertN_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(InsertN_JODDS_TANPUKUWAKU_HEAD, ref config);
            InsertS_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(InsertS_JODDS_TANPUKUWAKU_HEAD, ref config);

            DeleteN_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(DeleteN_JODDS_TANPUKUWAKU_HEAD, ref config);
            DeleteS_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(DeleteS_JODDS_TANPUKUWAKU_HEAD, ref config);

            UpdateN_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(UpdateN_JODDS_TANPUKUWAKU_HEAD, ref config);
            UpdateS_JODDS_TANPUKUWAKU_HEAD = ECoreEscape.RegRepSql(UpdateS_JODDS_TANPUKUWAKU_HEAD, ref config);

            // JODDS_TANPUKU has eight fields and follows its head group, as on the ODDS side.
            SelectN_JODDS_TANPUKU = ECoreEscape.RegRepSql(SelectN_JODDS_TANPUKU, ref config);
            SelectS_JODDS_TANPUKU = ECoreEscape.RegRepSql(SelectS_JODDS_TANPUKU, ref config);

            InsertN_JODDS_TANPUKU = ECoreEscape.RegRepSql(InsertN_JODDS_TANPUKU, ref config);
            InsertS_JODDS_TANPUKU = ECoreEscape.RegRepSql(InsertS_JODDS_TANPUKU, ref config);

            DeleteN_JODDS_TANPUKU = ECoreEscape.RegRepSql(DeleteN_JODDS_TANPUKU, ref config);
            DeleteS_JODDS_TANPUKU = ECoreEscape.RegRepSql(DeleteS_JODDS_TANPUKU, ref config);

            UpdateN_JODDS_TANPUKU = ECoreEscape.RegRepSql(UpdateN_JODDS_TANPUKU, ref config);
            UpdateS_JODDS_TANPUKU = ECoreEscape.RegRepSql(UpdateS_JODDS_TANPUKU, ref config);

            // JODDS_WAKU, like ODDS_WAKU, has no head group of its own.
            SelectN_JODDS_WAKU = ECoreEscape.RegRepSql(SelectN_JODDS_WAKU, ref config);
            SelectS_JODDS_WAKU = ECoreEscape.RegRepSql(SelectS_JODDS_WAKU, ref config);

            InsertN_JODDS_WAKU = ECoreEscape.RegRepSql(InsertN_JODDS_WAKU, ref config);
            InsertS_JODDS_WAKU = ECoreEscape.RegRepSql(InsertS_JODDS_WAKU, ref config);

            DeleteN_JODDS_WAKU = ECoreEscape.RegRepSql(DeleteN_JODDS_WAKU, ref config);
            DeleteS_JODDS_WAKU = ECoreEscape.RegRepSql(DeleteS_JODDS_WAKU, ref config);

            UpdateN_JODDS_WAKU = ECoreEscape.RegRepSql(UpdateN_JODDS_WAKU, ref config);
            UpdateS_JODDS_WAKU = ECoreEscape.RegRepSql(UpdateS_JODDS_WAKU, ref config);

            // The JODDS_UMAREN head group.
            SelectN_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(SelectN_JODDS_UMAREN_HEAD, ref config);
            SelectS_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(SelectS_JODDS_UMAREN_HEAD, ref config);

            InsertN_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(InsertN_JODDS_UMAREN_HEAD, ref config);
            InsertS_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(InsertS_JODDS_UMAREN_HEAD, ref config);

            DeleteN_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(DeleteN_JODDS_UMAREN_HEAD, ref config);
            DeleteS_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(DeleteS_JODDS_UMAREN_HEAD, ref config);

            UpdateN_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(UpdateN_JODDS_UMAREN_HEAD, ref config);
            UpdateS_JODDS_UMAREN_HEAD = ECoreEscape.RegRepSql(UpdateS_JODDS_UMAREN_HEAD, ref config);

            // JODDS_UMAREN is the last JODDS group, bringing the family to 40 fields.
            SelectN_JODDS_UMAREN = ECoreEscape.RegRepSql(SelectN_JODDS_UMAREN, ref config);
            SelectS_JODDS_UMAREN = ECoreEscape.RegRepSql(SelectS_JODDS_UMAREN, ref config);

            InsertN_JODDS_UMAREN = ECoreEscape.RegRepSql(InsertN_JODDS_UMAREN, ref config);
            InsertS_JODDS_UMAREN = ECoreEscape.RegRepSql(InsertS_JODDS_UMAREN, ref config);

            DeleteN_JODDS_UMAREN = ECoreEscape.RegRepSql(DeleteN_JODDS_UMAREN, ref config);
            DeleteS_JODDS_UMAREN = ECoreEscape.RegRepSql(DeleteS_JODDS_UMAREN, ref config);

            UpdateN_JODDS_UMAREN = ECoreEscape.RegRepSql(UpdateN_JODDS_UMAREN, ref config);
            UpdateS_JODDS_UMAREN = ECoreEscape.RegRepSql(UpdateS_JODDS_UMAREN, ref config);


            // SALE is an N-only group of four fields.
            SelectN_SALE = ECoreEscape.RegRepSql(SelectN_SALE, ref config);

            InsertN_SALE = ECoreEscape.RegRepSql(InsertN_SALE, ref config);

            DeleteN_SALE = ECoreEscape.RegRepSql(DeleteN_SALE, ref config);

            UpdateN_SALE = ECoreEscape.RegRepSql(UpdateN_SALE, ref config);


            // BAMEIORIGIN is an N-only group of four fields.
            SelectN_BAMEIORIGIN = ECoreEscape.RegRepSql(SelectN_BAMEIORIGIN, ref config);

            InsertN_BAMEIORIGIN = ECoreEscape.RegRepSql(InsertN_BAMEIORIGIN, ref config);

            DeleteN_BAMEIORIGIN = ECoreEscape.RegRepSql(DeleteN_BAMEIORIGIN, ref config);

            UpdateN_BAMEIORIGIN = ECoreEscape.RegRepSql(UpdateN_BAMEIORIGIN, ref config);



            // KEITO is an N-only group of four fields.
            SelectN_KEITO = ECoreEscape.RegRepSql(SelectN_KEITO, ref config);

            InsertN_KEITO = ECoreEscape.RegRepSql(InsertN_KEITO, ref config);

            DeleteN_KEITO = ECoreEscape.RegRepSql(DeleteN_KEITO, ref config);

            UpdateN_KEITO = ECoreEscape.RegRepSql(UpdateN_KEITO, ref config);


            // COURSE is N-only. Its S-side counterpart in name, COURSE_CHANGE, is processed
            // earlier as its own S-only group.
            SelectN_COURSE = ECoreEscape.RegRepSql(SelectN_COURSE, ref config);

            InsertN_COURSE = ECoreEscape.RegRepSql(InsertN_COURSE, ref config);

            DeleteN_COURSE = ECoreEscape.RegRepSql(DeleteN_COURSE, ref config);

            UpdateN_COURSE = ECoreEscape.RegRepSql(UpdateN_COURSE, ref config);

            // TAISENGATA_MINING has full N and S pairs, with eight fields. It is a separate group
            // from MINING above.
            SelectN_TAISENGATA_MINING = ECoreEscape.RegRepSql(SelectN_TAISENGATA_MINING, ref config);
            SelectS_TAISENGATA_MINING = ECoreEscape.RegRepSql(SelectS_TAISENGATA_MINING, ref config);

            InsertN_TAISENGATA_MINING = ECoreEscape.RegRepSql(InsertN_TAISENGATA_MINING, ref config);
            InsertS_TAISENGATA_MINING = ECoreEscape.RegRepSql(InsertS_TAISENGATA_MINING, ref config);

            DeleteN_TAISENGATA_MINING = ECoreEscape.RegRepSql(DeleteN_TAISENGATA_MINING, ref config);
            DeleteS_TAISENGATA_MINING = ECoreEscape.RegRepSql(DeleteS_TAISENGATA_MINING, ref config);

            UpdateN_TAISENGATA_MINING = ECoreEscape.RegRepSql(UpdateN_TAISENGATA_MINING, ref config);
            UpdateS_TAISENGATA_MINING = ECoreEscape.RegRepSql(UpdateS_TAISENGATA_MINING, ref config);


            // JYUSYOSIKI_HEAD and the JYUSYOSIKI group that follows form a head-and-body pair,
            // like the ODDS pairs, with eight fields each.
            SelectN_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(SelectN_JYUSYOSIKI_HEAD, ref config);
            SelectS_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(SelectS_JYUSYOSIKI_HEAD, ref config);

            InsertN_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(InsertN_JYUSYOSIKI_HEAD, ref config);
            InsertS_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(InsertS_JYUSYOSIKI_HEAD, ref config);

            DeleteN_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(DeleteN_JYUSYOSIKI_HEAD, ref config);
            DeleteS_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(DeleteS_JYUSYOSIKI_HEAD, ref config);

            UpdateN_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(UpdateN_JYUSYOSIKI_HEAD, ref config);
            UpdateS_JYUSYOSIKI_HEAD = ECoreEscape.RegRepSql(UpdateS_JYUSYOSIKI_HEAD, ref config);

            // JYUSYOSIKI body group: eight fields.
            SelectN_JYUSYOSIKI = ECoreEscape.RegRepSql(SelectN_JYUSYOSIKI, ref config);
            SelectS_JYUSYOSIKI = ECoreEscape.RegRepSql(SelectS_JYUSYOSIKI, ref config);

            InsertN_JYUSYOSIKI = ECoreEscape.RegRepSql(InsertN_JYUSYOSIKI, ref config);
            InsertS_JYUSYOSIKI = ECoreEscape.RegRepSql(InsertS_JYUSYOSIKI, ref config);

            DeleteN_JYUSYOSIKI = ECoreEscape.RegRepSql(DeleteN_JYUSYOSIKI, ref config);
            DeleteS_JYUSYOSIKI = ECoreEscape.RegRepSql(DeleteS_JYUSYOSIKI, ref config);

            UpdateN_JYUSYOSIKI = ECoreEscape.RegRepSql(UpdateN_JYUSYOSIKI, ref config);
            UpdateS_JYUSYOSIKI = ECoreEscape.RegRepSql(UpdateS_JYUSYOSIKI, ref config);

            // JOGAIBA is the last paired group, with eight fields.
            SelectN_JOGAIBA = ECoreEscape.RegRepSql(SelectN_JOGAIBA, ref config);
            SelectS_JOGAIBA = ECoreEscape.RegRepSql(SelectS_JOGAIBA, ref config);

            InsertN_JOGAIBA = ECoreEscape.RegRepSql(InsertN_JOGAIBA, ref config);
            InsertS_JOGAIBA = ECoreEscape.RegRepSql(InsertS_JOGAIBA, ref config);

            DeleteN_JOGAIBA = ECoreEscape.RegRepSql(DeleteN_JOGAIBA, ref config);
            DeleteS_JOGAIBA = ECoreEscape.RegRepSql(DeleteS_JOGAIBA, ref config);

            UpdateN_JOGAIBA = ECoreEscape.RegRepSql(UpdateN_JOGAIBA, ref config);
            UpdateS_JOGAIBA = ECoreEscape.RegRepSql(UpdateS_JOGAIBA, ref config);


            // WOOD_CHIP is an N-only group of four fields and the last one processed. The method
            // returns nothing, so its only results are the rewritten fields, plus any change
            // RegRepSql made to config through the ref parameter.
            SelectN_WOOD_CHIP = ECoreEscape.RegRepSql(SelectN_WOOD_CHIP, ref config);

            InsertN_WOOD_CHIP = ECoreEscape.RegRepSql(InsertN_WOOD_CHIP, ref config);

            DeleteN_WOOD_CHIP = ECoreEscape.RegRepSql(DeleteN_WOOD_CHIP, ref config);

            UpdateN_WOOD_CHIP = ECoreEscape.RegRepSql(UpdateN_WOOD_CHIP, ref config);

        }
    }
}
