/*
 * Declares an empty public base class with no members.
 */
namespace Classes {
    public class DataManagerBase {
      
    }
}
