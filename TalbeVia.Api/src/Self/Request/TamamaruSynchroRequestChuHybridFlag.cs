namespace TalbeVia.Api.Self.Request
{
	/// <summary>
	/// "1" includes the item and "0" leaves it out.
	/// </summary>
	public static class TamamaruSynchroRequestChuHybridFlag
	{
        /// <summary>
        /// 対象とする
        /// </summary>
        public const string On = "1";
        
        /// <summary>
        /// 対象としない 
        /// </summary>
        public const string Off = "0";
	}
}
