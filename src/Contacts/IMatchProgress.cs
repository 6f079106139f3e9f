using TaldaTor.Shared.Data;
using TaldaTor.Shared.Interfaces;


namespace TaldaTor.Shared.Contacts
{
    /// <summary>
    /// Progress sink for FindMatches with two bars; IsCancelled is the only way a running match
    /// learns that the user stopped it.
    /// </summary>
    public interface IMatchProgress
    {
        /// <summary>
        /// Gets a flag indicating whether the user has cancelled a FindMatches
        /// operation.
        /// </summary>
        bool IsCancelled { get; }

        /// <summary>
        /// Sets the top progress bar's range.
        /// </summary>
        /// <param name="minimum">The range's minimum amount.</param>
        /// <param name="maximum">The range's maximum amount.</param>
        void TopSetRange(int minimum, int maximum);

        /// <summary>
        /// Sets the bottom progress bar's range.
        /// </summary>
        /// <param name="minimum">The range's minimum amount.</param>
        /// <param name="maximum">The range's maximum amount.</param>
        void BottomSetRange(int minimum, int maximum);

        /// <summary>
        /// Sets the top progress bar's text.
        /// </summary>
        /// <param name="text">The text.</param>
        void TopSetText(string text);

        /// <summary>
        /// Sets the bottom progress bar's text.
        /// </summary>
        /// <param name="text">The text.</param>
        void BottomSetText(string text);

        /// <summary>
        /// Sets the top progress bar's progress position.
        /// </summary>
        /// <param name="val">The progress value.</param>
        void TopSetPosition(int val);

        /// <summary>
        /// Sets the bottom progress bar's progress position.
        /// </summary>
        /// <param name="val">The progress value.</param>
        void BottomSetPosition(int val);

        /// <summary>
        /// Increments the top progress bar's position by 1.
        /// </summary>
        void TopIncrementPosition();

        /// <summary>
        /// Increments the bottom progress bar's position by 1.
        /// </summary>
        void BottomIncrementPosition();
    }
}
