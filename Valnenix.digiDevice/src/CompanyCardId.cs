namespace Valnenix.digiDevice
{
    /// <summary>
    /// The company card account a card reader authenticates with. A value type: callers read it,
    /// change it and write it back.
    /// </summary>
    public struct CompanyCardId
    {
        public string AccountID { get; set; }

        public string Key { get; set; }
    }
}
