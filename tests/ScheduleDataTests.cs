/*
 * Checks that DateData and ScheduleData stay paired when filled the way the schedule dialog fills
 * them. Array.Sort keyed on SpecDate reorders SpecSchedule in step, and removing the same index
 * from both keeps each date with its own schedule.
 */
using System;
using CameraViewerPro;
using Xunit;

public class ScheduleDataTests
{
    //As the dialog adds a date: both grow, then sort together by date
    [Fact]
    public void DatesAndSchedulesSortAndRemoveTogether()
    {
        ScheduleData schedule = new ScheduleData();
        DateData date = new DateData();
        DateTime[] days = { new DateTime(2027, 3, 5), new DateTime(2027, 1, 2), new DateTime(2027, 2, 9) };
        foreach (DateTime day in days)
        {
            date.Add();
            schedule.Add();
            date[date.Length - 1] = day;
            // Each schedule is tagged with its date's day of month, stored as that many days, so
            // the pairing can be checked after sorting. The days are 5, 2 and 9 in insertion
            // order.
            schedule[schedule.Length - 1].RecStartTime = new TimeSpan[] { TimeSpan.FromDays(day.Day) };
            // Array.Sort with a keys array and an items array moves each schedule along with its
            // date. Sorting after every add keeps both arrays in date order.
            Array.Sort(date.SpecDate, schedule.SpecSchedule);
        }

        Assert.Equal(new[] { days[1], days[2], days[0] }, date.SpecDate);
        Assert.Equal(2, schedule[0].RecStartTime[0].Days);
        Assert.Equal(9, schedule[1].RecStartTime[0].Days);

        // Removing index 0 from both drops the earliest pair. That leaves day 9 then day 5, still
        // matched to their dates.
        date.RemoveAt(0);
        schedule.RemoveAt(0);
        Assert.Equal(2, date.Length);
        Assert.Equal(2, schedule.Length);
        Assert.Equal(days[2], date[0]);
        Assert.Equal(9, schedule[0].RecStartTime[0].Days);
        Assert.Equal(5, schedule[1].RecStartTime[0].Days);
    }
}
