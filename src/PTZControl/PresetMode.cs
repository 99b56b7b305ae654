namespace PTZControl
{
    /// <summary>
    /// 预置位窗口的模式：调用或清除
    /// </summary>
    public enum PresetMode
    {
        Call,
        Clear
    }
}
