/*
 * Holds program-wide static state shared between classes: a completion flag per record category,
 * lists that collect records of each category, and the database path. Each category has a main
 * list, a Wrong list, a Detail list, a DetailWrong list and a DetailError list, all created empty
 * before the class is first used. SaderatValidate appends to ListSaderat, and the DataAccess
 * constructor reads AddressDataBase. Every member is a public static field, so any code can read,
 * change or replace them, and values stay until they are reassigned.
 */
using System;
using System.Collections.Generic;

namespace CompressDataNew.MyClass
{
    public class Global
    {
        /// <summary>
        /// Completion flags, one per category, all starting false; nothing in this class sets them,
        /// so callers must.
        /// </summary>
        public static  bool DoneSaderat = false;
        public static bool DoneVaredat = false;
        public static bool DoneForoush = false;
        public static bool DoneKharid = false;
        public static bool DonePardakht = false;
        public static bool DoneDaryaft = false;
        public static bool DoneHagholAmalKari = false;
        public static bool DoneBar = false;
        public static bool DoneMosafer = false;
        public static bool DoneBime = false;
        public static bool DoneEjare = false;
        public static bool DonePishForoush = false;
        /// <summary>
        /// Each category follows one pattern of five lists: the records, records of the same type
        /// in a Wrong list, detail rows, detail rows in a DetailWrong list, and detail error
        /// objects. Nothing here clears them, so a second pass appends to what the first pass left.
        /// </summary>
        public static List<Saderat> ListSaderat = new List<Saderat>();
        public static List<Saderat> ListSaderatWrong = new List<Saderat>();
        public static List<SaderatDetail> ListSaderatDetail = new List<SaderatDetail>();
        public static List<SaderatDetail> ListSaderatDetailWrong = new List<SaderatDetail>();
        /// <summary>
        /// Detail errors use their own Error types rather than the detail type.
        /// </summary>
        public static List<SaderatDetailError> ListSaderatDetailError = new List<SaderatDetailError>();
        public static List<Varedat> ListVaredat = new List<Varedat>();
        public static List<Varedat> ListVaredatWrong = new List<Varedat>();
        public static List<VaredatDetail> ListVaredatDetail = new List<VaredatDetail>();
        public static List<VaredatDetail> ListVaredatDetailWrong = new List<VaredatDetail>();
        public static List<VaredatDetailError> ListVaredatDetailError = new List<VaredatDetailError>();
        public static List<Foroush> ListForoush = new List<Foroush>();
        public static List<Foroush> ListForoushWrong = new List<Foroush>();
        public static List<ForoushDetail> ListForoushDetail = new List<ForoushDetail>();
        public static List<ForoushDetail> ListForoushDetailWrong = new List<ForoushDetail>();
        public static List<ForoushDetailError> ListForoushDetailError = new List<ForoushDetailError>();
        public static List<Kharid> ListKharid = new List<Kharid>();
        public static List<Kharid> ListKharidWrong = new List<Kharid>();
        public static List<KharidDetail> ListKharidDetail = new List<KharidDetail>();
        public static List<KharidDetail> ListKharidDetailWrong = new List<KharidDetail>();
        public static List<KharidDetailError> ListKharidDetailError = new List<KharidDetailError>();
        public static List<Pardakht> ListPardakht = new List<Pardakht>();
        public static List<Pardakht> ListPardakhtWrong = new List<Pardakht>();
        public static List<PardakhtDetail> ListPardakhtDetail = new List<PardakhtDetail>();
        public static List<PardakhtDetail> ListPardakhtDetailWrong = new List<PardakhtDetail>();
        public static List<PardakhtDetailError> ListPardakhtDetailError = new List<PardakhtDetailError>();
        public static List<Daryaft> ListDaryaft = new List<Daryaft>();
        public static List<Daryaft> ListDaryaftWrong = new List<Daryaft>();
        public static List<DaryaftDetail> ListDaryaftDetail = new List<DaryaftDetail>();
        public static List<DaryaftDetail> ListDaryaftDetailWrong = new List<DaryaftDetail>();
        public static List<DaryaftDetailError> ListDaryaftDetailError = new List<DaryaftDetailError>();
        public static List<HagholAmalKari> ListHagholAmalKari = new List<HagholAmalKari>();
        public static List<HagholAmalKari> ListHagholAmalKariWrong = new List<HagholAmalKari>();
        public static List<HagholAmalKariDetail> ListHagholAmalKariDetail = new List<HagholAmalKariDetail>();
        public static List<HagholAmalKariDetail> ListHagholAmalKariDetailWrong = new List<HagholAmalKariDetail>();
        public static List<HagholAmalKariDetailError> ListHagholAmalKariDetailError = new List<HagholAmalKariDetailError>();
        public static List<Bar> ListBar = new List<Bar>();
        public static List<Bar> ListBarWrong = new List<Bar>();
        public static List<BarDetail> ListBarDetail = new List<BarDetail>();
        public static List<BarDetail> ListBarDetailWrong = new List<BarDetail>();
        public static List<BarDetailError> ListBarDetailError = new List<BarDetailError>();
        public static List<Mosafer> ListMosafer = new List<Mosafer>();
        public static List<Mosafer> ListMosaferWrong = new List<Mosafer>();
        public static List<MosaferDetail> ListMosaferDetail = new List<MosaferDetail>();
        public static List<MosaferDetail> ListMosaferDetailWrong = new List<MosaferDetail>();
        public static List<MosaferDetailError> ListMosaferDetailError = new List<MosaferDetailError>();
        public static List<Bime> ListBime = new List<Bime>();
        public static List<Bime> ListBimeWrong = new List<Bime>();
        public static List<BimeDetail> ListBimeDetail = new List<BimeDetail>();
        public static List<BimeDetail> ListBimeDetailWrong = new List<BimeDetail>();
        public static List<BimeDetailError> ListBimeDetailError = new List<BimeDetailError>();
        public static List<Ejare> ListEjare = new List<Ejare>();
        public static List<Ejare> ListEjareWrong = new List<Ejare>();
        public static List<EjareDetail> ListEjareDetail = new List<EjareDetail>();
        public static List<EjareDetail> ListEjareDetailWrong = new List<EjareDetail>();
        public static List<EjareDetailError> ListEjareDetailError = new List<EjareDetailError>();
        public static List<PishForoush> ListPishForoush = new List<PishForoush>();
        public static List<PishForoush> ListPishForoushWrong = new List<PishForoush>();
        public static List<PishForoushDetail> ListPishForoushDetail = new List<PishForoushDetail>();
        public static List<PishForoushDetail> ListPishForoushDetailWrong = new List<PishForoushDetail>();
        public static List<PishForoushDetailError> ListPishForoushDetailError = new List<PishForoushDetailError>();
        /// <summary>
        /// ListZone and ListArz stand apart from the category pattern: they are single lists with
        /// no Wrong or Detail companions.
        /// </summary>
        public static List<Zone> ListZone = new List<Zone>();
        /// <summary>
        /// Starts empty and must be set before a DataAccess is constructed, because its constructor
        /// builds the connection string from this value once. With an empty value the string still
        /// names a provider but has no data source.
        /// </summary>
        public static String AddressDataBase = string.Empty;
        public static List<Arz> ListArz = new List<Arz>();
    }
}
