/*
 * Untyped report row with thirty object slots, Item0 through Item29, which ReportData fills and
 * sorts by name through reflection. A data set can therefore show at most thirty fields, and a
 * field at index 30 or above finds no matching property and gets no value. Each slot keeps
 * whatever value was read from the entity.
 */
using System.Web.Mvc;

namespace GaldaRex.Model.Extensions
{
    public class ReportDataRow
    {
        public object Item0 { get; set; }
        public object Item1 { get; set; }
        public object Item2 { get; set; }
        public object Item3 { get; set; }
        public object Item4 { get; set; }
        public object Item5 { get; set; }
        public object Item6 { get; set; }
        public object Item7 { get; set; }
        public object Item8 { get; set; }
        public object Item9 { get; set; }
        public object Item10 { get; set; }
        public object Item11 { get; set; }
        public object Item12 { get; set; }
        public object Item13 { get; set; }
        public object Item14 { get; set; }
        public object Item15 { get; set; }
        public object Item16 { get; set; }
        public object Item17 { get; set; }
        public object Item18 { get; set; }
        public object Item19 { get; set; }
        public object Item20 { get; set; }
        public object Item21 { get; set; }
        public object Item22 { get; set; }
        public object Item23 { get; set; }
        public object Item24 { get; set; }
        public object Item25 { get; set; }
        public object Item26 { get; set; }
        public object Item27 { get; set; }
        public object Item28 { get; set; }
        public object Item29 { get; set; }
    }
}
