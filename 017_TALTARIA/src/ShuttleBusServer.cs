/*
 * Splits each shuttle trip row into up to four legs and works out lateness and duration figures
 * for each leg. HandleData adds forty-eight columns to the caller's table, twelve per leg, and
 * then passes every row to AssignmentRow starting at leg 1. AssignmentRow fills a leg's start and
 * arrival from the row's send, stop or come columns. While the next intermediate stop is real, it
 * recurses into the following leg, so the chain ends at the first blank or "*" stop, or at leg 4.
 * It then compares actual with planned times for legs 1 to 4 and writes late flags, hours late,
 * and planned and actual durations.
 */
using System.Data;

namespace TALTARIA
{
    public static class ShuttleBusServer
    {
        /// <summary>
        /// Changes the given table in place and returns that same instance. Each row must already
        /// have the source columns read below, or the DataRow indexer throws. Calling this twice on
        /// one table throws, because Columns.Add rejects a name that already exists.
        /// </summary>
        public static DataTable HandleData(DataTable dt)
        {
            // Columns added by name only are string columns and hold DBNull in every existing row.
            // Legs a row never reaches therefore stay blank, and the blank checks in AssignmentRow
            // skip them.
            dt.Columns.Add("START_SITE1");
            dt.Columns.Add("ARRIVE_SITE1");
            dt.Columns.Add("PLAN_START_DATE1");
            dt.Columns.Add("START_DATE1");
            dt.Columns.Add("PLAN_ARRIVE_DATE1");
            dt.Columns.Add("ARRIVE_DATE1");
            dt.Columns.Add("LATE_SEND1");
            dt.Columns.Add("LATE_SEND_TIME1");
            dt.Columns.Add("LATE_COME1");
            dt.Columns.Add("LATE_COME_TIME1");
            dt.Columns.Add("PLAN_TIME1");
            dt.Columns.Add("ACTUAL_TIME1");


            dt.Columns.Add("START_SITE2");
            dt.Columns.Add("ARRIVE_SITE2");
            dt.Columns.Add("PLAN_START_DATE2");
            dt.Columns.Add("START_DATE2");
            dt.Columns.Add("PLAN_ARRIVE_DATE2");
            dt.Columns.Add("ARRIVE_DATE2");
            dt.Columns.Add("LATE_SEND2");
            dt.Columns.Add("LATE_SEND_TIME2");
            dt.Columns.Add("LATE_COME2");
            dt.Columns.Add("LATE_COME_TIME2");
            dt.Columns.Add("PLAN_TIME2");
            dt.Columns.Add("ACTUAL_TIME2");


            dt.Columns.Add("START_SITE3");
            dt.Columns.Add("ARRIVE_SITE3");
            dt.Columns.Add("PLAN_START_DATE3");
            dt.Columns.Add("START_DATE3");
            dt.Columns.Add("PLAN_ARRIVE_DATE3");
            dt.Columns.Add("ARRIVE_DATE3");
            dt.Columns.Add("LATE_SEND3");
            dt.Columns.Add("LATE_SEND_TIME3");
            dt.Columns.Add("LATE_COME3");
            dt.Columns.Add("LATE_COME_TIME3");
            dt.Columns.Add("PLAN_TIME3");
            dt.Columns.Add("ACTUAL_TIME3");

            dt.Columns.Add("START_SITE4");
            dt.Columns.Add("ARRIVE_SITE4");
            dt.Columns.Add("PLAN_START_DATE4");
            dt.Columns.Add("START_DATE4");
            dt.Columns.Add("PLAN_ARRIVE_DATE4");
            dt.Columns.Add("ARRIVE_DATE4");
            dt.Columns.Add("LATE_SEND4");
            dt.Columns.Add("LATE_SEND_TIME4");
            dt.Columns.Add("LATE_COME4");
            dt.Columns.Add("LATE_COME_TIME4");
            dt.Columns.Add("PLAN_TIME4");
            dt.Columns.Add("ACTUAL_TIME4");

            // Every row starts at leg 1, and later legs are filled only through recursion from
            // there. An empty table still gets the new columns and is returned with no rows
            // changed.
            foreach (DataRow row in dt.Rows)
            {
                AssignmentRow(row, 1);
            }
            return dt;
        }


        /// <summary>
        /// flag is the leg number, 1 to 4. Any other value fills no leg but still runs the duration
        /// and lateness block on whatever the row already holds.
        /// </summary>
        private static void AssignmentRow(DataRow row, int flag)
        {
            if (flag == 1)
            {
                // The leg's actual start comes from SEND_DATE and its planned start from
                // SEND_TIME; later legs keep the same split between DATE and TIME columns.
                row["START_SITE1"] = row["SEND_SITE"].ToString();
                row["START_DATE1"] = row["SEND_DATE"].ToString();
                row["PLAN_START_DATE1"] = row["SEND_TIME"].ToString();
                // A stop counts only when it is non-blank and not "*". DBNull renders as an empty
                // string, so a null stop also ends the chain. For example, if STOP_SITE1 is "*",
                // leg 1 runs from SEND_SITE straight to COME_SITE and legs 2 to 4 stay empty.
                if (!string.IsNullOrWhiteSpace(row["STOP_SITE1"].ToString())
                  && row["STOP_SITE1"].ToString() != "*")
                {
                    row["ARRIVE_SITE1"] = row["STOP_SITE1"].ToString();
                    row["ARRIVE_DATE1"] = row["STOP_SITE1_COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE1"] = row["STOP_SITE1_COME_TIME"].ToString();
                    // The recursive call comes after leg 1's arrival fields are written, so the
                    // nested call sees them when it runs the computation block.
                    AssignmentRow(row, 2);
                }
                else
                {
                    row["ARRIVE_SITE1"] = row["COME_SITE"].ToString();
                    row["ARRIVE_DATE1"] = row["COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE1"] = row["COME_TIME"].ToString();
                }
            }

            if (flag == 2)
            {
                // Leg 2 starts at the stop where leg 1 ended, but it uses the stop's SEND columns,
                // not its COME columns. The time spent waiting at the stop therefore falls inside
                // no leg.
                row["START_SITE2"] = row["STOP_SITE1"].ToString();
                row["START_DATE2"] = row["STOP_SITE1_SEND_DATE"].ToString();
                row["PLAN_START_DATE2"] = row["STOP_SITE1_SEND_TIME"].ToString();
                if (!string.IsNullOrWhiteSpace(row["STOP_SITE2"].ToString())
                  && row["STOP_SITE2"].ToString() != "*")
                {
                    row["ARRIVE_SITE2"] = row["STOP_SITE2"].ToString();
                    row["ARRIVE_DATE2"] = row["STOP_SITE2_COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE2"] = row["STOP_SITE2_COME_TIME"].ToString();
                    AssignmentRow(row, 3);
                }
                else
                {
                    row["ARRIVE_SITE2"] = row["COME_SITE"].ToString();
                    row["ARRIVE_DATE2"] = row["COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE2"] = row["COME_TIME"].ToString();
                }
            }

            if (flag == 3)
            {
                // Leg 3 follows the same pattern from the second stop, and it recurses to leg 4
                // only when STOP_SITE3 is a real stop.
                row["START_SITE3"] = row["STOP_SITE2"].ToString();
                row["START_DATE3"] = row["STOP_SITE2_SEND_DATE"].ToString();
                row["PLAN_START_DATE3"] = row["STOP_SITE2_SEND_TIME"].ToString();
                if (!string.IsNullOrWhiteSpace(row["STOP_SITE3"].ToString())
                  && row["STOP_SITE3"].ToString() != "*")
                {
                    row["ARRIVE_SITE3"] = row["STOP_SITE3"].ToString();
                    row["ARRIVE_DATE3"] = row["STOP_SITE3_COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE3"] = row["STOP_SITE3_COME_TIME"].ToString();
                    AssignmentRow(row, 4);
                }
                else
                {
                    row["ARRIVE_SITE3"] = row["COME_SITE"].ToString();
                    row["ARRIVE_DATE3"] = row["COME_DATE"].ToString();
                    row["PLAN_ARRIVE_DATE3"] = row["COME_TIME"].ToString();
                }
            }

            // Leg 4 has no stop check and always ends at COME_SITE, so a row can describe at most
            // three intermediate stops.
            if (flag == 4)
            {
                row["START_SITE4"] = row["STOP_SITE3"].ToString();
                row["START_DATE4"] = row["STOP_SITE3_SEND_DATE"].ToString();
                row["PLAN_START_DATE4"] = row["STOP_SITE3_SEND_TIME"].ToString();
                row["ARRIVE_SITE4"] = row["COME_SITE"].ToString();
                row["ARRIVE_DATE4"] = row["COME_DATE"].ToString();
                row["PLAN_ARRIVE_DATE4"] = row["COME_TIME"].ToString();
            }
            // This block runs at every recursion level, not only in the outermost call. Each level
            // writes its own leg before recursing, so the innermost call already sees every filled
            // leg. The outer levels then recompute the same values from the same inputs. Each
            // check needs both of its times to be non-blank, because a missing time leaves that
            // figure unset.
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE1"].ToString())&&
                !string.IsNullOrWhiteSpace(row["START_DATE1"].ToString()))
            {
                // Only a strictly later actual start counts as late. An equal or earlier start
                // gets "否", and LATE_SEND_TIME1 stays blank.
                if (UtilConvert.ObjToDate(row["START_DATE1"]) > UtilConvert.ObjToDate(row["PLAN_START_DATE1"]))
                {
                    row["LATE_SEND1"] = "是";
                    // The gap is TotalHours formatted with two decimals. A planned start of 08:00
                    // against an actual 09:30 gives "1.50", and 20 minutes late gives "0.33".
                    row["LATE_SEND_TIME1"] = (UtilConvert.ObjToDate(row["START_DATE1"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE1"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_SEND1"] = "否";
                }

            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE1"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["ARRIVE_DATE1"].ToString()))
            {
                // Arrival lateness follows the same rule: strictly later than planned is late, and
                // the hours are written only in that case.
                if (UtilConvert.ObjToDate(row["ARRIVE_DATE1"]) > UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE1"]))
                {
                    row["LATE_COME1"] = "是";
                    row["LATE_COME_TIME1"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE1"]) - UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE1"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_COME1"] = "否";
                }
            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE1"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE1"].ToString()))
            {
                // The planned duration is planned arrival minus planned start. It is not clamped,
                // so a planned arrival two hours before the planned start gives "-2.00".
                row["PLAN_TIME1"] = (UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE1"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE1"])).TotalHours.ToString("#0.00");
            }
            if (!string.IsNullOrWhiteSpace(row["START_DATE1"].ToString()) &&
             !string.IsNullOrWhiteSpace(row["ARRIVE_DATE1"].ToString()))
            {
                // The actual duration is measured from the actual start to the actual arrival of
                // the same leg. Neither the planned times nor any stop dwell time enters this
                // figure.
                row["ACTUAL_TIME1"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE1"]) - UtilConvert.ObjToDate(row["START_DATE1"])).TotalHours.ToString("#0.00");
            }




            // Leg 2 repeats leg 1's four checks. When the chain ended at leg 1, these columns are
            // still DBNull, so every check is skipped and leg 2 stays blank.
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE2"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["START_DATE2"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["START_DATE2"]) > UtilConvert.ObjToDate(row["PLAN_START_DATE2"]))
                {
                    row["LATE_SEND2"] = "是";
                    row["LATE_SEND_TIME2"] = (UtilConvert.ObjToDate(row["START_DATE2"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE2"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_SEND2"] = "否";
                }

            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE2"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["ARRIVE_DATE2"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["ARRIVE_DATE2"]) > UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE2"]))
                {
                    row["LATE_COME2"] = "是";
                    row["LATE_COME_TIME2"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE2"]) - UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE2"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_COME2"] = "否";
                }
            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE2"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE2"].ToString()))
            {
                row["PLAN_TIME2"] = (UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE2"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE2"])).TotalHours.ToString("#0.00");
            }
            if (!string.IsNullOrWhiteSpace(row["START_DATE2"].ToString()) &&
             !string.IsNullOrWhiteSpace(row["ARRIVE_DATE2"].ToString()))
            {
                row["ACTUAL_TIME2"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE2"]) - UtilConvert.ObjToDate(row["START_DATE2"])).TotalHours.ToString("#0.00");
            }



            // Leg 3 uses the same checks. Its start times are filled only when a real first stop
            // sent the row into leg 2 and on to leg 3.
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE3"].ToString()) &&
                !string.IsNullOrWhiteSpace(row["START_DATE3"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["START_DATE3"]) > UtilConvert.ObjToDate(row["PLAN_START_DATE3"]))
                {
                    row["LATE_SEND3"] = "是";
                    row["LATE_SEND_TIME3"] = (UtilConvert.ObjToDate(row["START_DATE3"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE3"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_SEND3"] = "否";
                }

            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE3"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["ARRIVE_DATE3"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["ARRIVE_DATE3"]) > UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE3"]))
                {
                    row["LATE_COME3"] = "是";
                    row["LATE_COME_TIME3"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE3"]) - UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE3"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_COME3"] = "否";
                }
            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE3"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE3"].ToString()))
            {
                row["PLAN_TIME3"] = (UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE3"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE3"])).TotalHours.ToString("#0.00");
            }
            if (!string.IsNullOrWhiteSpace(row["START_DATE3"].ToString()) &&
             !string.IsNullOrWhiteSpace(row["ARRIVE_DATE3"].ToString()))
            {
                row["ACTUAL_TIME3"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE3"]) - UtilConvert.ObjToDate(row["START_DATE3"])).TotalHours.ToString("#0.00");
            }


            // Leg 4 uses the same checks. It has values only when all three stops were real; in
            // that case its arrival is COME_DATE and its planned arrival is COME_TIME.
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE4"].ToString()) &&
              !string.IsNullOrWhiteSpace(row["START_DATE4"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["START_DATE4"]) > UtilConvert.ObjToDate(row["PLAN_START_DATE4"]))
                {
                    row["LATE_SEND4"] = "是";
                    row["LATE_SEND_TIME4"] = (UtilConvert.ObjToDate(row["START_DATE4"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE4"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_SEND4"] = "否";
                }

            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE4"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["ARRIVE_DATE4"].ToString()))
            {
                if (UtilConvert.ObjToDate(row["ARRIVE_DATE4"]) > UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE4"]))
                {
                    row["LATE_COME4"] = "是";
                    row["LATE_COME_TIME4"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE4"]) - UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE4"])).TotalHours.ToString("#0.00");
                }
                else
                {
                    row["LATE_COME4"] = "否";
                }
            }
            if (!string.IsNullOrWhiteSpace(row["PLAN_START_DATE4"].ToString()) &&
               !string.IsNullOrWhiteSpace(row["PLAN_ARRIVE_DATE4"].ToString()))
            {
                // As with the other legs, this planned duration can be negative when the planned
                // times are out of order.
                row["PLAN_TIME4"] = (UtilConvert.ObjToDate(row["PLAN_ARRIVE_DATE4"]) - UtilConvert.ObjToDate(row["PLAN_START_DATE4"])).TotalHours.ToString("#0.00");
            }
            if (!string.IsNullOrWhiteSpace(row["START_DATE4"].ToString()) &&
             !string.IsNullOrWhiteSpace(row["ARRIVE_DATE4"].ToString()))
            {
                row["ACTUAL_TIME4"] = (UtilConvert.ObjToDate(row["ARRIVE_DATE4"]) - UtilConvert.ObjToDate(row["START_DATE4"])).TotalHours.ToString("#0.00");
            }
        }
    }
}
