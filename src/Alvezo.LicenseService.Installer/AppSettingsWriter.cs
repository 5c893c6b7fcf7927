/*
 * Loads a JSON settings file, edits values addressed by colon-separated paths such as
 * "Section:Sub:Key", and writes the result back indented; the class is exposed to COM through
 * IAppSettingsWriter. LoadJson must succeed on a file whose root parses to a node before Save will
 * write anything. Save with an empty path reuses the path LoadJson last received. Before a
 * successful load the held node is a plain number, so AddOrUpdate returns false and GetValue
 * returns an empty string. Comments in the source file are skipped on read, so they are not
 * written back.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Text.Json.Nodes;
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Installer;





/// <summary>
/// COM contract using PreserveSig with one-byte boolean returns, so failures reach the caller as
/// false or an empty string rather than as an HRESULT.
/// </summary>
[Guid("BB79FE34-6785-494B-907B-90CCA67F99C4")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComVisible(true)]
public interface IAppSettingsWriter
{
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool LoadJson([MarshalAs(UnmanagedType.BStr)] string filePath);
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool Save([MarshalAs(UnmanagedType.BStr)] string filePath);
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddOrUpdate([MarshalAs(UnmanagedType.BStr)] string key ,[MarshalAs(UnmanagedType.BStr)] string value);
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool AddOrUpdate([MarshalAs(UnmanagedType.BStr)] string key, int value);
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetValue([MarshalAs(UnmanagedType.BStr)] string key,[MarshalAs(UnmanagedType.BStr)] string? json = null);
}

[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("61E8111F-9BB4-4E09-AB73-9F1FD1902A9A")]
[ProgId("GLicenseManager.AppSettingsWriter")]
public class AppSettingsWriter : IAppSettingsWriter
{
    /// <summary>
    /// Set only by LoadJson, and true when the file parsed to a non-null node; Save refuses to
    /// write while it is false.
    /// </summary>
    private bool _loadedAndParsed;
    /// <summary>
    /// Non-object placeholder: indexing a JsonValue by key throws, which SetValueRecursively turns
    /// into a false result.
    /// </summary>
    private JsonNode? _jsonObj=JsonValue.Create(0);
    private  string _loadedFile=string.Empty;

    private static String RemoveComments(String code)
    {
        Regex commentPattern = new Regex(@"(@(?:""[^""]*"")+|""(?:[^""\n\\]+|\\.)*""|'(?:[^'\n\\]+|\\.)*')|//.*|/\*(?s:.*?)\*/",RegexOptions.Compiled);
        return commentPattern.Replace(code, "$1");
    }
    public bool LoadJson(string filePath)
    {
        // Recorded before reading, so even after a failed load an empty path given to Save refers
        // to this file.
        _loadedFile = filePath;
        Trace.WriteLine("Loading json from:"+filePath);
        try
        {
            var json = File.ReadAllText(filePath);
            JsonSerializerOptions options = new JsonSerializerOptions
            {
                ReadCommentHandling = JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            };

            _jsonObj = JsonSerializer.Deserialize<JsonNode>(json,options);
            // A file holding only the literal null parses to null, so LoadJson still returns true
            // but Save will refuse to write.
            _loadedAndParsed = _jsonObj != null;
            _jsonObj = _jsonObj ?? JsonValue.Create(0);
            return true;
        }
        catch (Exception e)
        {
            Trace.WriteLine(e.Message);
            return false;
        }
    }

    public bool AddOrUpdate(string key, string value)
    {
        return SetValueRecursively(key, _jsonObj, value);
    }
    public bool AddOrUpdate(string key, int value)
    {
        return SetValueRecursively(key, _jsonObj, value);
    }

    /// <summary>
    /// Returns false without writing when nothing was loaded and parsed; write errors are swallowed
    /// and also return false.
    /// </summary>
    public bool Save(string filePath = "")
    {
        if(String.IsNullOrEmpty(filePath))
            filePath = _loadedFile;
        if (!_loadedAndParsed)
            return false;

        try
        {
            var jsonString = _jsonObj?.ToJsonString(new JsonSerializerOptions
            {
                WriteIndented = true
            });
            File.WriteAllText(filePath, jsonString);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the held node as compact JSON; it is not part of IAppSettingsWriter, so COM clients
    /// cannot call it.
    /// </summary>
    public string? GetJson()
    {
        try
        {
            var jsonString = _jsonObj?.ToJsonString(new JsonSerializerOptions
            {
            });
            return jsonString;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Splits off the first path segment (Split with count 2 turns "A:B:C" into "A" and "B:C") and
    /// creates an empty object for a segment that is missing or JSON null. It then recurses on the
    /// rest, and the last segment gets JsonValue.Create(value). If a segment on the way holds a
    /// value or an array, indexing it throws and the method returns false, but objects created
    /// earlier in the walk stay in the document.
    /// </summary>
    private static bool SetValueRecursively<T>(string sectionPathKey, JsonNode jsonObj, T value)
    {
        try
        {
            
            string[] pathKey = sectionPathKey.Split(new[] {':'}, 2);
            var key = pathKey[0];
            if (jsonObj[key] == null)         
                jsonObj[key] = new JsonObject();
            if (pathKey.Length > 1)
            {
                var nextKey = pathKey[1];
                var nextNode = jsonObj[key];
                if(nextNode == null)
                    return false;
                return SetValueRecursively(nextKey, nextNode, value);
            }
            else
                jsonObj[key] = JsonValue.Create(value);

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Walks the same colon path read-only and returns null in three cases: a segment is missing, a
    /// step lands on something other than an object, or the target is an object or array, because
    /// AsValue throws.
    /// </summary>
    private static string? GetValueRecursively(string key,JsonNode jNode)
    {
        var json = jNode as JsonObject;
        try
        {
            var sectionPathKey = key.Split(new[] { ':' }, 2);
            var keyToCheckFor = sectionPathKey[0];
            if (json == null || json[keyToCheckFor] == null)
                return null;
            var data = json[keyToCheckFor];
            if (data == null)
                return null;
            if (sectionPathKey.Length > 1)
                return GetValueRecursively(sectionPathKey[1],data);
            return data.AsValue().ToString();
        }
        catch (Exception)
        {
            return null;
        }
    }

    [return: MarshalAs(UnmanagedType.BStr)]
    public string GetValue([MarshalAs(UnmanagedType.BStr)] string key,[MarshalAs(UnmanagedType.BStr)] string? json=null)
    {
        var jNode = _jsonObj;
        // A non-empty json argument is queried instead of the loaded document; text that parses to
        // null gives an empty string, and malformed text throws from JsonNode.Parse, which is not
        // caught here.
        if (!String.IsNullOrEmpty(json))
        {
            jNode = JsonNode.Parse(json);
            if(jNode == null)
                return String.Empty;
            
        }
        return GetValueRecursively(key, jNode) ?? String.Empty;
    }
}


public interface ILicenseHelper
{
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool ValidateInstallationId([MarshalAs(UnmanagedType.BStr)] ref string s);
    [ PreserveSig]
    [return: MarshalAs(UnmanagedType.U1)]
    bool StoreInstallationIdAndGenerateCertificates([MarshalAs(UnmanagedType.BStr)] string s);
}
