/*
 * Defines the data tree for a report: a dated, titled DataSource holds Headers, each Header holds
 * Groups, and each Group holds dashboard sections and three kinds of trend sections. A dashboard
 * section is a flat list of items, each pairing a Variable and a Period with a numeric value and
 * display text. A trend section carries an image, a title and chart axes. FixtureFactory builds a
 * randomized sample of this tree.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Reporting.Templates.Default
{
    [DataContract]
    public class DataSource
    {
        [DataMember(Order = 0)]
        public DateTime Date { get; set; }

        [DataMember(Order = 1)]
        public string Title { get; set; }

        /// <summary>
        /// Order 0 to 2 fixes the serialized sequence of Date, Title and Headers.
        /// </summary>
        [DataMember(Order = 2)]
        public Header[] Headers { get; set; }
    }

    [DataContract]
    public class Header
    {
        [DataMember(Order = 0)]
        public string Title { get; set; }

        [DataMember(Order = 1)]
        public Group[] Groups { get; set; }
    }

    [DataContract]
    public class Group
    {
        [DataMember(Order = 0)]
        public string Title { get; set; }

        /// <summary>
        /// A Group holds four section arrays, each serialized independently; any array that is not
        /// set serializes as null.
        /// </summary>
        [DataMember(Order = 1)]
        public DashboardSection[] Dashboards { get; set; }

        [DataMember(Order = 2)]
        public TrendSection[] IndividualTrend { get; set; }

        [DataMember(Order = 3)]
        public TrendSection[] GroupedTrend { get; set; }

        [DataMember(Order = 4)]
        public TrendSection[] ControlChart { get; set; }
    }

    [DataContract]
    public class DashboardSection
    {
        [DataMember(Order = 0)]
        public Item[] Data { get; set; }

        [DataContract]
        public class Item
        {
            [DataMember(Order = 0)]
            public Variable Variable { get; set; }

            [DataMember(Order = 1)]
            public Period Period { get; set; }

            /// <summary>
            /// With DefaultValueHandling.Populate, Json.NET sets Value to its default when the JSON
            /// omits it and still writes a value of 0 on serialization.
            /// </summary>
            [DataMember(Order = 2)]
            [Newtonsoft.Json.JsonProperty(DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Populate)]
            public double Value { get; set; }

            /// <summary>
            /// Display is a separate text form of the item; nothing in this file derives it from
            /// Value.
            /// </summary>
            [DataMember(Order = 3)]
            public string Display { get; set; }
        }
    }

    [DataContract]
    public class TrendSection
    {
        /// <summary>
        /// Holds an in-memory System.Drawing.Image rather than a path or bytes.
        /// </summary>
        [DataMember(Order = 0)]
        public System.Drawing.Image Image { get; set; }

        [DataMember(Order = 1)]
        public string Title { get; set; }

        [DataMember(Order = 2)]
        public ModelAxis[] Axes { get; set; }
    }

    [DataContract]
    public class Variable
    {
        [DataMember(Order = 0)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string Group { get; set; }
    }

    [DataContract]
    public class Period
    {
        [DataMember(Order = 0)]
        public int Key { get; set; }

        [DataMember(Order = 1)]
        public string Description { get; set; }

        /// <summary>
        /// Nests an Operation under the Period, adding an index and a name to the period.
        /// </summary>
        [DataMember(Order = 2)]
        public Operation Operation { get; set; }
    }

    [DataContract]
    public class Operation
    {
        [DataMember(Order = 0)]
        public int Index { get; set; }

        [DataMember(Order = 1)]
        public string Name { get; set; }
    }


    /// <summary>
    /// Builds sample report data whose values change on every call.
    /// </summary>
    public class FixtureFactory
    {
        public DataSource DataSource(DateTime date)
        {
            // A new Random is seeded from the clock on each call, so the values are not
            // reproducible between runs.
            var rand = new Random();

            var data = new DataSource
            {
                Title = "Report Test",
                Date = date,
                Headers = (from n in new[] {1, 2}
                    select new Header
                    {
                        Title = "Header " + n,
                        Groups = new[]
                        {
                            new Group
                            {
                                Title = "Captain Planet",
                                Dashboards = (from i in new[] {1, 2}
                                    select new DashboardSection
                                    {
                                        // Cross-joins 6 variables with 100 repetitions and 12
                                        // periods, giving 6 × 100 × 12 = 7200 items per dashboard
                                        // section. Each Period has a Key from 0 to 11 and a
                                        // Description from "AVG of 1" to "AVG of 12". The
                                        // repetition index only multiplies the count. With 2
                                        // headers and 2 sections each, one call makes 28800 items.
                                        Data = (from a in (from j in new[] {"Earth", "Wind", "Fire", "Water", "Heart", "Monkey"} select new {key = j, variable = new Variable {Group = "Captain Planet", Name = j + " [%]"}}).SelectMany(o => Enumerable.Range(0, 100), (a, x) => new {qv = a, q = x}).SelectMany(a => Enumerable.Range(0, 12), (a, p) => new {qs = a, p})
                                            select new {qp = a, period = new Period {Description = "AVG of " + (a.p + 1), Key = a.p}}
                                            into item
                                        select new DashboardSection.Item
                                        {
                                            // NextDouble is in [0, 1), so each Value lies in [0,
                                            // 100). Display and Period.Operation are left null.
                                            Value =  rand.NextDouble() * 100,
                                            Period = item.period,
                                            Variable = item.qp.qs.qv.variable
                                        }).ToArray()
                                    }).ToArray(),
                                IndividualTrend = (from i in new[] {1, 2}
                                    select new TrendSection
                                    {
                                        // Reads the image from a fixed local path, and
                                        // Image.FromFile throws FileNotFoundException when the
                                        // file is absent. Each section loads its own copy, so one
                                        // call loads eight images, and ControlChart is never set.
                                        Image = System.Drawing.Image.FromFile(@"C:\temp\trend.png")
                                    }).ToArray(),
                                GroupedTrend = (from i in new[] {1, 2}
                                    select new TrendSection
                                    {
                                        Image = System.Drawing.Image.FromFile(@"C:\temp\trend.png")
                                    }).ToArray()
                            }
                        }
                    }).ToArray()
            };

            return data;
        }
    }
}
