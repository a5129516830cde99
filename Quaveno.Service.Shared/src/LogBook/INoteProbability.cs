/*
 * Pairs a note ID with a probability value held as a double.
 */
namespace Quaveno.Service.Shared.Logbook
{
    public interface INoteProbability
    {
        int IdNotes { get; set; }
        double Probability { get; set; }
    }
}
