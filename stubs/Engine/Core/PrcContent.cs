// Stands in for the native engine's PRC stream content: the plain format of the stand-in that
// OdPdfExport.publish3d writes and Teigha.PRC.OdPrcFile reads and writes back.
// Format (UTF-8 text lines): a header line, then "entities <n>" with the number of model-space entities
// of the exported database, then "end".
using System;
using System.IO;
using System.Text;

namespace EngineStandIn
{
  public static class PrcContent
  {
    public const string Header = "PRC-STANDIN 1";
    public const uint NoDatabase = 1;
    public const uint PrcDisabled = 2;

    public static byte[] Build(IntPtr database)
    {
      var sb = new StringBuilder();
      sb.Append(Header).Append('\n');
      sb.Append("entities ").Append(ModelSpaceEntityCount(database)).Append('\n');
      sb.Append("end\n");
      return Encoding.UTF8.GetBytes(sb.ToString());
    }

    // True when the bytes start with the header line of the format.
    public static bool IsPrc(byte[] data)
    {
      byte[] h = Encoding.UTF8.GetBytes(Header + "\n");
      if (data == null || data.Length < h.Length)
        return false;
      for (int i = 0; i < h.Length; i++)
        if (data[i] != h[i])
          return false;
      return true;
    }

    // The number of entities in the model space of the database record (0 when it has none).
    public static int ModelSpaceEntityCount(IntPtr database)
    {
      Record db = Handles.Get(database);
      if (db == null || !db.Values.TryGetValue("modelspaceid", out var id))
        return 0;
      Record ms = Database.Target(id as Record);
      return ms == null ? 0 : Database.Items(ms).Count;
    }
  }
}
