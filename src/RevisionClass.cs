/// <summary>
/// Holds version parts and maintenance-date strings as compile-time constants; the combined strings
/// are written out separately, not built from the parts.
/// </summary>
internal static class RevisionClass
{
  public const string Major         = "6";
  public const string Minor         = "9";
  public const string Revision      = "1";
  public const string Build         = "177";
  public const string MainVersion   = "6.9";
  public const string FullVersion   = "6.9.1.177";
  public const string ShortMaintenanceDate = "20200301";
  public const string LongMaintenanceDate  = "Maintenance date: 20200301";
}
