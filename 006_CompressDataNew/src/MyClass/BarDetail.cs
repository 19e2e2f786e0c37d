namespace CompressDataNew.MyClass
{
    public class BarDetail
    {
        /// <summary>
        /// ردیف
        /// </summary>
        public int? Radiff { get; set; }

        #region فروشنده

        /// <summary>
        /// کد نوع شخصیت حقیقی/حقوقی F
        /// </summary>
        public byte F_TypeCode { get; set; }

        /// <summary>
        /// موسسه / شرکت تابع تعهدات ارزی
        /// </summary>
        public byte F_Tabeiat { get; set; }

        /// <summary>
        /// نام شخص حقیقی/موسسه یا شرکت تابع تعهدات ارزی فروشنده
        /// </summary>
        public string F_Name { get; set; }

        /// <summary>
        /// نام خانوادگی شخص حقیقی
        /// </summary>
        public string F_LastNameSherkatName { get; set; }

        /// <summary>
        /// شماره اقتصادی فروشنده (در صورت حقوقی بودن فروشنده اجباری است)
        /// </summary>
        public string F_EconomicNO { get; set; }

        /// <summary>
        /// شماره شناسایی ملی
        /// </summary>
        public string F_NationalCode { get; set; }

        /// <summary>
        /// پیش شماره تلفن ثابت فروشنده
        /// </summary>
        public string F_TellPishCode { get; set; }

        /// <summary>
        /// تلفن ثابت فروشنده
        /// </summary>
        public string F_Tell { get; set; }

        /// <summary>
        /// کد استان فروشنده
        /// </summary>
        public int F_StateCode { get; set; }

        /// <summary>
        /// کد شهر فروشنده
        /// </summary>
        public int F_CityCode { get; set; }

        /// <summary>
        /// آدرس فروشنده
        /// </summary>
        public string F_Address { get; set; }

        /// <summary>
        /// کد پستی فروشنده
        /// </summary>
        public string F_PostCode { get; set; }

        #endregion فروشنده

        #region خریدار

        /// <summary>
        /// کد نوع شخصیت حقیقی/حقوقی G
        /// </summary>
        public byte G_TypeCode { get; set; }

        /// <summary>
        /// موسسه / شرکت تابع تعهدات ارزی
        /// </summary>
        public byte G_Tabeiat { get; set; }

        /// <summary>
        /// نام شخص حقیقی/موسسه یا شرکت تابع تعهدات ارزی خریدار
        /// </summary>
        public string G_Name { get; set; }

        /// <summary>
        /// نام خانوادگی شخص حقیقی
        /// </summary>
        public string G_LastNameSherkatName { get; set; }

        /// <summary>
        /// شماره اقتصادی خریدار (در صورت حقوقی بودن خریدار اجباری است)
        /// </summary>
        public string G_EconomicNO { get; set; }

        /// <summary>
        /// شماره شناسایی ملی
        /// </summary>
        public string G_NationalCode { get; set; }

        /// <summary>
        /// پیش شماره تلفن ثابت خریدار
        /// </summary>
        public string G_TellPishCode { get; set; }

        /// <summary>
        /// تلفن ثابت خریدار
        /// </summary>
        public string G_Tell { get; set; }

        /// <summary>
        /// کد استان خریدار
        /// </summary>
        public int G_StateCode { get; set; }

        /// <summary>
        /// کد شهر خریدار
        /// </summary>
        public int G_CityCode { get; set; }

        /// <summary>
        /// آدرس خریدار
        /// </summary>
        public string G_Address { get; set; }

        /// <summary>
        /// کد پستی خریدار
        /// </summary>
        public string G_PostCode { get; set; }

        #endregion خریدار

        /// <summary>
        /// عدد و شیوه استفاده از ارز
        /// </summary>
        public int? ArzType { get; set; }

        /// <summary>
        /// قیمت پایه
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف
        /// </summary>
        public decimal TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده
        /// </summary>
        public decimal MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده
        /// </summary>
        public decimal AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض
        /// </summary>
        public decimal SayerAvarez { get; set; }

        /// <summary>
        /// قیمت پایه به ارز
        /// </summary>
        public decimal? Arz_Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف به ارز
        /// </summary>
        public decimal? Arz_TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده به ارز
        /// </summary>
        public decimal? Arz_MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده به ارز
        /// </summary>
        public decimal? Arz_AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض به ارز
        /// </summary>
        public decimal? Arz_SayerAvarez { get; set; }

        /// <summary>
        /// قیمت پایه برابری به ارز
        /// </summary>
        public decimal? ArzBarabari_Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف برابری به ارز
        /// </summary>
        public decimal? ArzBarabari_TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده برابری به ارز
        /// </summary>
        public decimal? ArzBarabari_MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده برابری به ارز
        /// </summary>
        public decimal? ArzBarabari_AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض برابری به ارز
        /// </summary>
        public decimal? ArzBarabari_SayerAvarez { get; set; }

        /// <summary>
        /// توضیحات برنامه
        /// </summary>
        public string BarnameTozih { get; set; }

        /// <summary>
        /// تاریخ برنامه
        /// </summary>
        public string BarnameDate { get; set; }

        /// <summary>
        /// شماره برنامه
        /// </summary>
        public string BarnameNumber { get; set; }

        #region بند ب

        /// <summary>
        /// عدد و شیوه استفاده از ارز ب
        /// </summary>
        public decimal? B_ArzType { get; set; }

        /// <summary>
        /// قیمت پایه ب
        /// </summary>
        public decimal B_Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف ب
        /// </summary>
        public decimal B_TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده ب
        /// </summary>
        public decimal B_MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده ب
        /// </summary>
        public decimal B_AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض ب
        /// </summary>
        public decimal B_SayerAvarez { get; set; }

        /// <summary>
        /// قیمت پایه به ارز ب
        /// </summary>
        public decimal? B_Arz_Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف به ارز ب
        /// </summary>
        public decimal? B_Arz_TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده به ارز ب
        /// </summary>
        public decimal? B_Arz_MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده به ارز ب
        /// </summary>
        public decimal? B_Arz_AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض به ارز ب
        /// </summary>
        public decimal? B_Arz_SayerAvarez { get; set; }

        /// <summary>
        /// قیمت پایه برابری به ارز ب
        /// </summary>
        public decimal? B_ArzBarabari_Price { get; set; }

        /// <summary>
        /// مبلغ تخفیف برابری به ارز ب
        /// </summary>
        public decimal? B_ArzBarabari_TakhfifPrice { get; set; }

        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده برابری به ارز ب
        /// </summary>
        public decimal? B_ArzBarabari_MaliatArzeshAfzoodeh { get; set; }

        /// <summary>
        /// حق برگزاری مزایده برابری به ارز ب
        /// </summary>
        public decimal? B_ArzBarabari_AvarezArzeshAfzoodeh { get; set; }

        /// <summary>
        /// سایر عوارض برابری به ارز ب
        /// </summary>
        public decimal? B_ArzBarabari_SayerAvarez { get; set; }

        #endregion بند ب

        #region خودرو

        /// <summary>
        /// کد نوع شخصیت حقیقی/حقوقی H
        /// </summary>
        public byte H_TypeCode { get; set; }

        /// <summary>
        /// موسسه / شرکت تابع تعهدات ارزی
        /// </summary>
        public byte H_Tabeiat { get; set; }

        /// <summary>
        /// نام شخص حقیقی/موسسه یا شرکت تابع تعهدات ارزی صاحب خودرو
        /// </summary>
        public string H_Name { get; set; }

        /// <summary>
        /// نام خانوادگی شخص حقیقی صاحب خودرو
        /// </summary>
        public string H_LastNameSherkatName { get; set; }

        /// <summary>
        /// شماره اقتصادی صاحب خودرو (در صورت حقوقی بودن صاحب خودرو اجباری است)
        /// </summary>
        public string H_EconomicNO { get; set; }

        /// <summary>
        /// شماره شناسایی ملی
        /// </summary>
        public string H_NationalCode { get; set; }

        /// <summary>
        /// پیش شماره تلفن ثابت صاحب خودرو
        /// </summary>
        public string H_TellPishCode { get; set; }

        /// <summary>
        /// تلفن ثابت صاحب خودرو
        /// </summary>
        public string H_Tell { get; set; }

        /// <summary>
        /// کد استان صاحب خودرو
        /// </summary>
        public int H_StateCode { get; set; }

        /// <summary>
        /// کد شهر صاحب خودرو
        /// </summary>
        public int H_CityCode { get; set; }

        /// <summary>
        /// آدرس صاحب خودرو
        /// </summary>
        public string H_Address { get; set; }

        /// <summary>
        /// کد پستی صاحب خودرو
        /// </summary>
        public string H_PostCode { get; set; }

        /// <summary>
        /// کد تیپ وسیله نقلیه
        /// </summary>
        public byte H_Vasile { get; set; }

        /// <summary>
        /// شماره پلاک ایران خودرو یا شماره موتور / شماره تعداد کالا و تعداد محموله
        /// </summary>
        public string Pelak
        {
            // Pelak carries either a plate number, an engine number, or a count of goods and
            // shipments, depending on the row. Do not assume a fixed plate format when reading or
            // validating it.
            get; set;
        }

        /// <summary>
        /// شماره شاسی
        /// </summary>
        public string VIN { get; set; }
        #endregion خودرو
    }
}
