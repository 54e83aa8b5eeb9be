namespace Selvalia.GeMA.Tools.Search
{
}
