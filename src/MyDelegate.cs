namespace QIS
{
    /// <summary>
    /// 添加、修改窗体保存后通知管理界面刷新
    /// </summary>
    public delegate void MyDelegate();
}
