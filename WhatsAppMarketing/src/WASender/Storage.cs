namespace WASender
{
    public static class Storage
    {
        // The start of the chip page: the body is left open for the chips and closed by the caller.
        public static string DocumentHtmlString = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"></head><body>";
    }
}
