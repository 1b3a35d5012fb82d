/*
 * Declares an empty public class that has no members or behaviour.
 */
namespace PelviTec.EasyCue.Base
{
    public class BaseEnum
    {

    }
}
