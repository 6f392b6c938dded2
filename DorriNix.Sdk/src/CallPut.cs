using System.Text.Json.Serialization;

namespace DorriNix.Sdk
{
    /// <summary>
    /// Numbers follow declaration order; zero is Call, so unset fields read as Call.
    /// </summary>
    public enum CallPut {
        /// <summary>
        /// 買權
        /// </summary>
        Call,
        /// <summary>
        /// 賣權
        /// </summary>
        Put,
        /// <summary>
        /// 不支援
        /// </summary>
        UnSupported,
        /// <summary>
        /// 未定義
        /// </summary>
        UnDefined,
    }
}
