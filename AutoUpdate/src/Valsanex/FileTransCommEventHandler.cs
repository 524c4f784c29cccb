/*
 * Declares the callback signature for events that carry a FileTransCommEventArgs.
 */
namespace Valsanex
{
    public delegate void FileTransCommEventHandler(object sender, FileTransCommEventArgs e); 
}
