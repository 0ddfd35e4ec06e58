namespace SharewareLib
{
    /// <summary>Limite de la version standard : au plus MaxRecord lignes dans la table TableName.</summary>
    public struct LimitationStruct
    {
        public int MaxRecord;
        public string TableName;
        public string Text;
    }
}
