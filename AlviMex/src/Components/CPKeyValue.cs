namespace AlviMex.Components
{
    /// <summary>
    /// One choice of a ComboPicker: its int and string keys, the text shown and the object it was
    /// made from.
    /// </summary>
    public class CPKeyValue
    {
        public int IntKey { get; set; }
        public string StringKey { get; set; }
        public string ShowValue { get; set; }
        public object RecOrigin { get; set; }
    }
}
