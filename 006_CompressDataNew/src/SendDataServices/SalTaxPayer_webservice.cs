namespace CompressDataNew.SendDataServices
{
    using System.CodeDom.Compiler;

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void CheckSal_FaslCompletedEventHandler(object sender, CheckSal_FaslCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void CheckTaxPayerPermissionCompletedEventHandler(object sender, CheckTaxPayerPermissionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void CheckTaxPayerPermissionWithMianSaliCompletedEventHandler(object sender, CheckTaxPayerPermissionWithMianSaliCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void CheckVersionCompletedEventHandler(object sender, CheckVersionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void Check_VersionCompletedEventHandler(object sender, Check_VersionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void SentDataMethodCompletedEventHandler(object sender, SentDataMethodCompletedEventArgs e);
}
