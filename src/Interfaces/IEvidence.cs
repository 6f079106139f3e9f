/*
 * Holds an evidence score, its justification and nullable flags whose null value is distinct from
 * true or false.
 */
namespace TaldaTor.Shared.Interfaces
{
    public interface IEvidence
    {
        int Score { get; set; }
        bool Calculated { get; set;}
        string Justification { get; set; }
        bool? Original { get; set; }
        bool? Clear { get; set; }
        bool? Primary { get; set; }
        bool? Direct { get; set; }
    }
}
