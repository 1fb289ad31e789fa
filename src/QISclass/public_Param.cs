namespace QIS.QISclass
{
    /// <summary>
    /// 登录用户的权限，登录窗口写入，Authority读取
    /// </summary>
    public class public_Param
    {
        //权限级别0-3，登录前为-1，无任何权限
        public static int int_Authority_public = -1;
        //功能权限代码，每3个字符一个代码，如"IQCIPQ"
        public static string str_FunAuthority = "";
    }
}
