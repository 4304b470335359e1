// ArchiveOptions.cs imports this namespace but uses nothing from it; this declaration only makes
// the namespace exist so the using compiles.
namespace ObveRix.DigitalTachograph
{
}
