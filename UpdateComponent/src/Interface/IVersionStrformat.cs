/*
 * Contract for validating one version string and comparing two as an int.
 */
namespace UpdateComponent.Interface
{
    internal interface IVersionStrformat
    {
        bool CheckFormat(string str);
        int Compare(string ver1, string ver2);
    }
}
