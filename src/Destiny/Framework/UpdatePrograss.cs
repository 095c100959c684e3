/*
 * Delegate type for a callback that takes a text plus finished and total counts.
 */
namespace Destiny.Framework
{
    public delegate void UpdatePrograss(string currentText, int currentFinished, int totalToFinish);
}
