namespace IxsaZo.Portal.Facilities
{
    /// <summary>
    /// 可输出JSON格式字符串的对象
    /// </summary>
    public interface IJson
    {
        /// <summary>
        /// 返回该对象JSON格式化字符串
        /// </summary>
        string ToJson();
    }
}
