/*
 * Holds a fixed in-memory table of records, each pairing an EconomicNo string, a NationalCode
 * string and an integer Year, and answers whether an identifier pair is covered by that table for
 * a requested year. The static constructor fills the private list once, before the first use of
 * the class, and nothing shown here changes the list afterwards. ExistInSamenList then scans the
 * list in insertion order and returns true at the first record that matches either identifier and
 * whose Year is not later than the requested year. Callers need no setup call and no instance; the
 * only shared state is the static list, which every call reads.
 */
using System.Collections.Generic;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Static class, so it is never instantiated and all of its state lives in the one static list.
    /// Changing which identifiers count means editing the Add calls in the static constructor,
    /// because the shown code offers no other way to add or remove records.
    /// </summary>
    public static class SamenTools
    {
        /// <summary>
        /// The runtime runs a static constructor once, before the first access to a static member
        /// of the class, such as the first call to ExistInSamenList. Threads that race on that
        /// first access wait until it finishes, so the lookup never scans a half-filled list. If
        /// anything in here throws, for example a property setter of the element type, the runtime
        /// raises TypeInitializationException on that access and on every later use of SamenTools,
        /// and the lookup can no longer be called at all.
        /// </summary>
        static SamenTools()
        {
            // The list must be created before the first Add, because the static field starts as
            // null and calling Add on it would throw NullReferenceException. In this statement the
            // name SamenList means two things: on the left, in an expression, C# resolves it to
            // the static field, and inside List<...> and after new, where a type is expected, it
            // resolves to the element type. Renaming either one needs care so the other keeps
            // binding as it does now.
            SamenList = new List<SamenList>();
            // Each Add builds one record with an object initializer: the parameterless constructor
            // runs first, then EconomicNo, NationalCode and Year are assigned in the order
            // written. The lookup tests the two identifiers of a record separately and joins them
            // with OR, so either identifier alone is enough to match this record. The two values
            // on one line are never checked against each other.
            SamenList.Add(new SamenList { EconomicNo = "411145155337", NationalCode = "10100233725", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411111151657", NationalCode = "10100235615", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411316536588", NationalCode = "10100246682", Year = 1399 });
            // Year is the earliest requested year for which a record counts. This record has 1397,
            // so calls with Year 1397, 1398, 1399 or any later year match it, while 1396 does not.
            // A record with 1399, like the three above, matches only requests for 1399 and later.
            // A call with Year 1398 that hits one of those three on an identifier still fails on
            // that record and moves on.
            SamenList.Add(new SamenList { EconomicNo = "411111635665", NationalCode = "10100302746", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411198167756", NationalCode = "10100430706", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411111386615", NationalCode = "10100434484", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411157389385", NationalCode = "10100455748", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411111617581", NationalCode = "10100484546", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411313185893", NationalCode = "10100577370", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411148383535", NationalCode = "10100582059", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411198616147", NationalCode = "10100613721", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411117196645", NationalCode = "10100628433", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331395696", NationalCode = "10100665220", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411117183665", NationalCode = "10100711365", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411157681451", NationalCode = "10100777300", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411187147518", NationalCode = "10100917154", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411151141166", NationalCode = "10100941473", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411153354366", NationalCode = "10100961681", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411177468643", NationalCode = "10100970248", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411111346348", NationalCode = "10100973483", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411157357457", NationalCode = "10101013009", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411183115155", NationalCode = "10101031842", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411179548951", NationalCode = "10101054217", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411314861596", NationalCode = "10101094555", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411333471563", NationalCode = "10101094745", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411169794376", NationalCode = "10101134554", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411319698684", NationalCode = "10101138294", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411169643181", NationalCode = "10101138349", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411118437195", NationalCode = "10101169402", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411353413699", NationalCode = "10101175572", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411166368514", NationalCode = "10101241928", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411168316944", NationalCode = "10101258929", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411153863416", NationalCode = "10101334348", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411156196549", NationalCode = "10101336603", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411166368176", NationalCode = "10101357870", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197135435", NationalCode = "10101360099", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411317343633", NationalCode = "10101371698", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411133617716", NationalCode = "10101392626", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197645937", NationalCode = "10101488053", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411175147514", NationalCode = "10101795696", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197643816", NationalCode = "10101807733", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411145351558", NationalCode = "10101824438", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197644474", NationalCode = "10101826594", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411155355459", NationalCode = "10101861112", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411145953468", NationalCode = "10101874601", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411173754171", NationalCode = "10101874620", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411111533819", NationalCode = "10101874640", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411143891676", NationalCode = "10101874688", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411168597447", NationalCode = "10101874709", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411138933969", NationalCode = "10101874728", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411314861618", NationalCode = "10101874747", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411166369494", NationalCode = "10101874806", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411316447177", NationalCode = "10101887744", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411157549471", NationalCode = "10101912174", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411173758979", NationalCode = "10101978329", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197644833", NationalCode = "10101984431", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411331364437", NationalCode = "10101990622", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411314698891", NationalCode = "10102072906", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411134858567", NationalCode = "10102092340", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411333913864", NationalCode = "10102116630", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197644686", NationalCode = "10102272493", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197644935", NationalCode = "10102340914", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411157781159", NationalCode = "10102354114", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411118693873", NationalCode = "10102363443", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411111438877", NationalCode = "10102373511", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411174836996", NationalCode = "10102374210", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411116983517", NationalCode = "10102405220", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411315147413", NationalCode = "10102406635", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411118494414", NationalCode = "10102410917", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411136935195", NationalCode = "10102472141", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411331418834", NationalCode = "10102497204", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411335193885", NationalCode = "10102505704", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411133195147", NationalCode = "10102506325", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411139873316", NationalCode = "10102521431", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411315366154", NationalCode = "10102529517", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411114817857", NationalCode = "10102545166", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411151833379", NationalCode = "10102553840", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411151644135", NationalCode = "10102567074", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411173791319", NationalCode = "10102593361", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411145781965", NationalCode = "10102599713", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411144715485", NationalCode = "10102629319", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411315898596", NationalCode = "10102647656", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411136874169", NationalCode = "10102683169", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411139637383", NationalCode = "10102693693", Year = 1399 });
            // This record has Year 1398, which sits between the other two values found in the
            // table. A request for 1397 skips it, and a request for 1398 or later accepts it.
            // Every Year in the table is 1397, 1398 or 1399, so any call with a Year below 1397,
            // including 0 or a negative number, always returns false, whatever identifiers it
            // passes.
            SamenList.Add(new SamenList { EconomicNo = "411111598797", NationalCode = "10102723590", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411156749334", NationalCode = "10102723888", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411136495463", NationalCode = "10102732727", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411136667765", NationalCode = "10102758755", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411151453779", NationalCode = "10102767894", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411145786395", NationalCode = "10102830088", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411145543931", NationalCode = "10102846639", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411151414418", NationalCode = "10102846658", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411151397869", NationalCode = "10102849549", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411144778586", NationalCode = "10102849568", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411154166617", NationalCode = "10102887184", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411331648551", NationalCode = "10102942739", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411156889433", NationalCode = "10102953996", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411115534781", NationalCode = "10102967236", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411119473488", NationalCode = "10102967255", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411119968947", NationalCode = "10103114653", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411157155335", NationalCode = "10103140254", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411111316748", NationalCode = "10103244425", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411113636433", NationalCode = "10103251617", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411137168383", NationalCode = "10103267543", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411378737778", NationalCode = "10103362963", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411376394891", NationalCode = "10103577036", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411334344958", NationalCode = "10103697274", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411364114835", NationalCode = "10103721556", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411341593381", NationalCode = "10103754436", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411436433337", NationalCode = "10103956960", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411359376487", NationalCode = "10104088225", Year = 1399 });
            // The lookup only reports whether some record qualifies. The position of a record in
            // the list never changes the result, so a new record can be added anywhere in this
            // constructor. Position only changes how many records are compared before a hit. A
            // record placed near the end costs a longer scan on every call that matches it. A miss
            // always compares against every record.
            SamenList.Add(new SamenList { EconomicNo = "411165873617", NationalCode = "10200007381", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411165864181", NationalCode = "10200082588", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411165863534", NationalCode = "10200128563", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411346869195", NationalCode = "10200222792", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444469759", NationalCode = "10200456091", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411445185143", NationalCode = "10200456813", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331396834", NationalCode = "10220016318", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411158538875", NationalCode = "10220042721", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411158874184", NationalCode = "10220077257", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411333398814", NationalCode = "10220079472", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411158948987", NationalCode = "10220100844", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411318489978", NationalCode = "10220109730", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411186451491", NationalCode = "10240057286", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411175869334", NationalCode = "10260085303", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331585855", NationalCode = "10260101027", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411177844116", NationalCode = "10260206130", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411177846889", NationalCode = "10260210386", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411177481685", NationalCode = "10260225478", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411348349158", NationalCode = "10260251030", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411177473951", NationalCode = "10260253387", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411174164765", NationalCode = "10260259140", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411173753637", NationalCode = "10260279928", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411175869887", NationalCode = "10260289464", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331164759", NationalCode = "10260348763", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411174166648", NationalCode = "10260404126", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411178895749", NationalCode = "10260415423", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411176173837", NationalCode = "10260447813", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411373353478", NationalCode = "10260473619", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411171118736", NationalCode = "10260496984", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411176667587", NationalCode = "10260504973", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411386137685", NationalCode = "10260598400", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411413584133", NationalCode = "10260656235", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411445863711", NationalCode = "10260681156", Year = 1399 });
            // If two records share an identifier, the one with the smaller Year decides the
            // outcome. The scan does not stop at a record whose Year is too late; it keeps going
            // and can still succeed on a later record with an earlier Year. For example, with two
            // records sharing a code, one at 1399 and one at 1398, a request for 1398 skips the
            // first and returns true on the second.
            SamenList.Add(new SamenList { EconomicNo = "411443868163", NationalCode = "10260697745", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411333651158", NationalCode = "10320037040", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411157418585", NationalCode = "10320053498", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411157548693", NationalCode = "10320059990", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411156654355", NationalCode = "10320061053", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411373755385", NationalCode = "10320139150", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411369864366", NationalCode = "10320139471", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411381849176", NationalCode = "10320284710", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411385166365", NationalCode = "10320440194", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411383136548", NationalCode = "10320546390", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411386333793", NationalCode = "10320635830", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411395141635", NationalCode = "10320676580", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411394593844", NationalCode = "10320716784", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444456878", NationalCode = "10320728493", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411431314859", NationalCode = "10320846518", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411419589649", NationalCode = "10320848617", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444797657", NationalCode = "10320901526", Year = 1397 });
            // The identifiers are kept as strings, and the lookup compares them as whole strings
            // with ordinal equality. An argument matches a stored value only if every character is
            // the same. Extra leading zeros, surrounding spaces or any other difference in
            // formatting make it miss, and neither the table nor the lookup checks length or digit
            // content.
            SamenList.Add(new SamenList { EconomicNo = "411186636887", NationalCode = "10360031156", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411186868375", NationalCode = "10360040578", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411193871994", NationalCode = "10380008795", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411194854317", NationalCode = "10380041894", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411193857616", NationalCode = "10380131896", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411187539319", NationalCode = "10380233419", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411187841894", NationalCode = "10380303352", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411341664496", NationalCode = "10380345430", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411195198885", NationalCode = "10380392941", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411353663619", NationalCode = "10380425043", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411417917135", NationalCode = "10380591067", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411393981934", NationalCode = "10380598690", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197456458", NationalCode = "10420082717", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197588117", NationalCode = "10420111121", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197646819", NationalCode = "10420224883", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411134449575", NationalCode = "10460036512", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411134559388", NationalCode = "10460051194", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411346994433", NationalCode = "10460086306", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411134381551", NationalCode = "10460087651", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411134539339", NationalCode = "10460091758", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411148184647", NationalCode = "10480015652", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411179671799", NationalCode = "10500043262", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411168731673", NationalCode = "10530010025", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411168777941", NationalCode = "10530040715", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411169814713", NationalCode = "10530042814", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411357361393", NationalCode = "10530123905", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411168498697", NationalCode = "10530280982", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411168566596", NationalCode = "10530307201", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411169695985", NationalCode = "10530324529", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411156436381", NationalCode = "10610016139", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411377368343", NationalCode = "10630161649", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411333378395", NationalCode = "10660015738", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411138917133", NationalCode = "10660049146", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411139539458", NationalCode = "10660112917", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411339765733", NationalCode = "10660121906", Year = 1397 });
            // Each record is tested on its own: the identifier test and the Year test must both
            // pass on the same record. Passing a NationalCode taken from one record and an
            // EconomicNo taken from another still returns true as soon as either record has a Year
            // not later than the request. The two arguments are therefore not required to belong
            // together.
            SamenList.Add(new SamenList { EconomicNo = "411183699174", NationalCode = "10700073215", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411185576695", NationalCode = "10720015121", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411184668518", NationalCode = "10720206188", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331415145", NationalCode = "10740026271", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411199514795", NationalCode = "10760281987", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411313174356", NationalCode = "10780060750", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411146319711", NationalCode = "10800048576", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411386744569", NationalCode = "10800154024", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444841355", NationalCode = "10800174080", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411183117153", NationalCode = "10820049324", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411331167193", NationalCode = "10840039816", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411316381689", NationalCode = "10840064590", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444175669", NationalCode = "10840082000", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411319971111", NationalCode = "10840118827", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411334831794", NationalCode = "10860060212", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411354795664", NationalCode = "10860068982", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411353996499", NationalCode = "10860158970", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411174747944", NationalCode = "10860204492", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411149717857", NationalCode = "10860238958", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411156848589", NationalCode = "10860328848", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411167437566", NationalCode = "10860360775", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411166917635", NationalCode = "10860382489", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411381918964", NationalCode = "10860472200", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197644147", NationalCode = "10860723245", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411198617937", NationalCode = "10860723760", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411198655498", NationalCode = "10860723794", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197643939", NationalCode = "10860724417", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197644359", NationalCode = "10860726096", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411337974945", NationalCode = "10860727560", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411197644587", NationalCode = "10860727671", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411136115669", NationalCode = "10860986501", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411111698653", NationalCode = "10861081241", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411471338111", NationalCode = "10861145716", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411147435185", NationalCode = "10861153704", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411314858765", NationalCode = "10861214849", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411197646585", NationalCode = "10861279359", Year = 1398 });
            SamenList.Add(new SamenList { EconomicNo = "411146561816", NationalCode = "10861569320", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411316358664", NationalCode = "10861613541", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411161317154", NationalCode = "10861744255", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411187548868", NationalCode = "10861772029", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411193149118", NationalCode = "10861926358", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411391881991", NationalCode = "10861939146", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411331131373", NationalCode = "10861951207", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411161447364", NationalCode = "10862061949", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411187575564", NationalCode = "10862124901", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411379495768", NationalCode = "10980093345", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411379937854", NationalCode = "10980188610", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411134671533", NationalCode = "10980263952", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411415398869", NationalCode = "10980297793", Year = 1399 });
            // From this point the NationalCode values start with different leading digits from the
            // records above. Nothing in the lookup groups or branches on prefixes, though, and
            // these records are handled exactly like every other one. A new record needs no
            // special placement based on the shape of its codes.
            SamenList.Add(new SamenList { EconomicNo = "411451371549", NationalCode = "14000047143", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411417693896", NationalCode = "14003169360", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411333631436", NationalCode = "14003214317", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411436696784", NationalCode = "14003509295", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411441153457", NationalCode = "14003535846", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411198167654", NationalCode = "14003570909", Year = 1397 });
            SamenList.Add(new SamenList { EconomicNo = "411451651654", NationalCode = "14003683858", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444457558", NationalCode = "14003693867", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411444451193", NationalCode = "14003720402", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411491817574", NationalCode = "14003817755", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411456497356", NationalCode = "14004020101", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411456397859", NationalCode = "14004026204", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411484745813", NationalCode = "14004060357", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411465354898", NationalCode = "14004396579", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411479736593", NationalCode = "14004464113", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411467395584", NationalCode = "14004505206", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411483844937", NationalCode = "14005000583", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411488386456", NationalCode = "14005111528", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411489614154", NationalCode = "14005166582", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411488441147", NationalCode = "14005230518", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411494765115", NationalCode = "14005295163", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411491977516", NationalCode = "14005320655", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411499344588", NationalCode = "14005611019", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411511836643", NationalCode = "14005901353", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411556461749", NationalCode = "14005926999", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411517516911", NationalCode = "14005929520", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411515515468", NationalCode = "14006047091", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411561453547", NationalCode = "14006594420", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411566775685", NationalCode = "14006969163", Year = 1399 });
            SamenList.Add(new SamenList { EconomicNo = "411576893618", NationalCode = "14007536211", Year = 1399 });
            // Last of the 276 Add calls. Once the constructor returns, the list holds 276 records
            // in the order they were added, and no code shown here adds or removes any later.
            // Adding a record here also means choosing its Year, which sets the earliest request
            // year for which either of its identifiers will match.
            SamenList.Add(new SamenList { EconomicNo = "411613664766", NationalCode = "14007643340", Year = 1399 });




        }

        /// <summary>
        /// Private, because class members default to private, and shared by every call, because the
        /// field is static. It is assigned only in the static constructor and only read afterwards,
        /// by ExistInSamenList. Since it is not marked readonly, any new code inside this class
        /// could replace it or add to it. Such changes would then affect every caller at once,
        /// because all callers read this same list.
        /// </summary>
        static List<SamenList> SamenList;
        /// <summary>
        /// Returns true if some record matches nationalCode or EcoonomicNo and has a Year no later
        /// than the Year argument, and false otherwise. Example: for a record with Year 1399, a
        /// call with that record's NationalCode and Year 1400 returns true, and the same call with
        /// Year 1398 returns false unless another record qualifies. A null argument never equals a
        /// stored value, so passing null for one identifier makes the lookup depend on the other
        /// alone. Passing null for both always gives false.
        /// </summary>
        public static bool ExistInSamenList(string nationalCode, string EcoonomicNo, int Year)
        {
            // A linear scan with no index, so its cost grows with the number of records, up to 276
            // comparisons on a miss. The loop reads the list without changing it. If some new code
            // changed the list while a scan was in progress, the enumerator would throw
            // InvalidOperationException.
            foreach (var d in SamenList)
            {
                // The inner parentheses are required. Without them && binds tighter than ||, and a
                // NationalCode match would then succeed whatever the Year was. With them, a record
                // whose identifier matches but whose Year is later than the request is skipped,
                // and the loop continues to the next record. String == is ordinal and
                // case-sensitive, and it returns false when exactly one side is null.
                if ((d.NationalCode == nationalCode || d.EconomicNo == EcoonomicNo) && Year >= d.Year)
                    return true;
            }
            // Reached when no record qualified, which covers three cases: neither identifier
            // appears in the table, an identifier appears but only on records with a later Year,
            // or the Year argument is below every record's Year. The caller gets the same false in
            // all three cases and cannot tell them apart from this result.
            return false;
        }
    }
}
