namespace DralaDex.Controls
{
    /// <summary>
    /// Raised by ScrollableTextBox when its value changes, with the box as sender.
    /// </summary>
    public delegate void ChangedValueHandler(object sender);
}
