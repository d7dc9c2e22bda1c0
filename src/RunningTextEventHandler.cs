/*
 * Declares the signature shared by RunningText's TopBorder and BottomBorder events.
 */
namespace ogo
{
    delegate void RunningTextEventHandler(object sender, RunningTextEventArgs e);
}
