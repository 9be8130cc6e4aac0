// Stand-in for the program's table of hidden strings. The texts stay hidden: every id gives a
// placeholder made from the id alone, "aro" followed by its digits, the same on every call.
public static class ResourceStrings
{
    public static string aro(int id)
    {
        return "aro" + id;
    }
}
