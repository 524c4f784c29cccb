namespace SOLRINIX.Device.BelleTo.PublicClass
{
    /// <summary>
    /// Values of FormatTextBox.IsPrevOrNext: where the caret asks to move on after a key.
    /// </summary>
    public static class KeyValue
    {
        public const int None = 0;
        public const int Prev = 1;
        public const int Next = 2;
    }
}
