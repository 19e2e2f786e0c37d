namespace CompressDataNew.MemberShip
{
    using System.CodeDom.Compiler;

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void CheckUserNameToCreateFKSCompletedEventHandler(object sender, CheckUserNameToCreateFKSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void checkUserCompletedEventHandler(object sender, checkUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void checkUserSalaryCompletedEventHandler(object sender, checkUserSalaryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void checkUserTaklifiCompletedEventHandler(object sender, checkUserTaklifiCompletedEventArgs e);
}
