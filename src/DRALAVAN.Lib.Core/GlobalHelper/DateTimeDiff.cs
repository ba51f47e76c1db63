/*
 * Counts whole years, months and leftover days between two DateTimes, in either order.
 */
namespace DRALAVAN.Lib.Core.GlobalHelper;

/// <summary>
/// 日期差
/// </summary>
public static class DateTimeDiff
{
    /// <summary>
    /// 两个日期相差的年、月、天：从较早的日期数到较晚的日期，到了当日才算满一年或一月
    /// </summary>
    /// <param name="dateTime1">日期一</param>
    /// <param name="dateTime2">日期二</param>
    /// <returns>{年,月,天}</returns>
    public static int[] toResult(DateTime dateTime1, DateTime dateTime2)
    {
        DateTime start = dateTime1 < dateTime2 ? dateTime1 : dateTime2;
        DateTime end = dateTime1 < dateTime2 ? dateTime2 : dateTime1;
        int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
        // Backs off an unreached month: start on a 15th, end on the 10th three months later; the
        // 15th three months on is past end, so months becomes 2.
        if (start.AddMonths(months) > end)
            months--;
        int days = (end - start.AddMonths(months)).Days;
        return new int[] { months / 12, months % 12, days };
    }
}
