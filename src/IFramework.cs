/*
 * Declares the host contract that plugins work against: a logging delegate, an event enum, the
 * IPlugin interface and IFramework. IFramework groups typed key-value stores in four scopes
 * (system, local, per-Guid config and option), database helpers, mail, logging, resources, and
 * directory user, group, employee and organization lookups. Plugins are listed through GetPlugins,
 * and events are addressed either by a PluginEvents value or by a plugin Guid plus an integer id.
 */
using System;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Collections.Generic;

namespace RENNORIX.Framework
{
    /// <summary>
    /// Handlers receive the flags an entry was logged with, together with both a text and a
    /// formattedText string.
    /// </summary>
    public delegate void LoggerEventHandler(LoggerFlags logFlags, string text, string formattedText);

    /// <summary>
    /// EVENT_NONE is the only member, so plugin-specific events go through the Guid overloads,
    /// which take a plain int eventId.
    /// </summary>
    public enum PluginEvents
    {
        EVENT_NONE = 0,
    }

    public interface IPlugin
    {
        Guid GetGuid();
        string GetName();
        void Run();

        /// <summary>
        /// Typed as object, so whatever is stored here must be cast back by the reader.
        /// </summary>
        object Tag { get; set; }
    }

    public interface IFramework
    {
        string[] GetArguments();

        CprBroker.CprSearchResult CprSearch(string cprNumber);

        /// <summary>
        /// keyValuePairs is an untyped object defaulting to null, while RunEvent takes a typed
        /// IDictionary of named objects.
        /// </summary>
        void TrySendEvent(PluginEvents eventId, object keyValuePairs = null);
        void TrySendEvent(Guid pluginGuid, int eventId, object keyValuePairs = null);
        void SendEvent(PluginEvents eventId, object keyValuePairs = null);
        void SendEvent(Guid pluginGuid, int eventId, object keyValuePairs = null);
        void RunEvent(Guid sender, int eventId, IDictionary<string, object> eventObjects);

        /// <summary>
        /// reload defaults to false, so GetPlugins() with no argument passes false.
        /// </summary>
        IPlugin[] GetPlugins(bool reload = false);

        #region SYSTEM values

        /// <summary>
        /// Each scope has the same shape: a key list, getters with a default for bool, int, long,
        /// DateTime, Guid and string, a list getter, and setters; there is no single-string setter,
        /// so strings are written through the params overload, e.g. SetSystemValues("k", "v").
        /// </summary>
        string[] GetSystemKeys();

        /// <summary>
        /// The default's type picks the overload: GetSystemValue("k", 5) resolves to the int
        /// version, GetSystemValue("k", 5L) to the long one.
        /// </summary>
        bool GetSystemValue(string key, bool defaultValue);

        int GetSystemValue(string key, int defaultValue);

        long GetSystemValue(string key, long defaultValue);

        DateTime GetSystemValue(string key, DateTime defaultValue);

        Guid GetSystemValue(string key, Guid defaultValue);

        /// <summary>
        /// Only this overload has an optional default, so GetSystemValue("k") with one argument
        /// resolves here.
        /// </summary>
        string GetSystemValue(string key, string defaultValue = null);

        List<string> GetSystemValues(string key);

        void SetSystemValue(string key, bool value);

        void SetSystemValue(string key, int value);

        void SetSystemValue(string key, long value);

        void SetSystemValue(string key, DateTime value);

        void SetSystemValue(string key, Guid value);

        void SetSystemValues(string key, params string[] values);

        #endregion

        #region LOCAL values

        string[] GetLocalKeys();

        bool GetLocalValue(string key, bool defaultValue);

        int GetLocalValue(string key, int defaultValue);

        long GetLocalValue(string key, long defaultValue);

        DateTime GetLocalValue(string key, DateTime defaultValue);

        Guid GetLocalValue(string key, Guid defaultValue);

        string GetLocalValue(string key, string defaultValue = null);

        List<string> GetLocalValues(string key);

        void SetLocalValue(string key, bool value);

        void SetLocalValue(string key, int value);

        void SetLocalValue(string key, long value);

        void SetLocalValue(string key, DateTime value);

        void SetLocalValue(string key, Guid value);

        void SetLocalValues(string key, params string[] values);

        #endregion

        #region CONFIG values

        /// <summary>
        /// The config scope puts a Guid in front of every key; GetConfigGuids and
        /// GetConfigKeys(guid) enumerate the two levels.
        /// </summary>
        Guid[] GetConfigGuids();

        string[] GetConfigKeys(Guid guid);

        bool GetConfigValue(Guid guid, string key, bool defaultValue);

        int GetConfigValue(Guid guid, string key, int defaultValue);

        long GetConfigValue(Guid guid, string key, long defaultValue);

        DateTime GetConfigValue(Guid guid, string key, DateTime defaultValue);

        Guid GetConfigValue(Guid guid, string key, Guid defaultValue);

        string GetConfigValue(Guid guid, string key, string defaultValue = null);

        List<string> GetConfigValues(Guid guid, string key);

        void SetConfigValue(Guid guid, string key, bool value);

        void SetConfigValue(Guid guid, string key, int value);

        void SetConfigValue(Guid guid, string key, long value);

        void SetConfigValue(Guid guid, string key, DateTime value);

        void SetConfigValue(Guid guid, string key, Guid value);

        void SetConfigValues(Guid guid, string key, params string[] values);

        #endregion

        /// <summary>
        /// The connection looked up by key is passed as the first argument to each ExecuteSql,
        /// insert and update helper below.
        /// </summary>
        IDbConnection GetDatabaseConnection(string key);

        IDataReader ExecuteSql(IDbConnection connection, string sql, params object[] formatArgs);
        /// <summary>
        /// Filters are SqlWhereFilterBase values, the same type the SOFD queries take; the insert
        /// helper returns object and the update helper returns int.
        /// </summary>
        IDataReader ExecuteSql(IDbConnection connection, string schemaName, string tableName, params SqlWhereFilterBase[] whereFilters);
        object ExecuteInsertSql(IDbConnection connection, string schemaName, string tableName, params KeyValuePair<string, object>[] values);
        int ExecuteUpdateSql(IDbConnection connection, string schemaName, string tableName, IList<KeyValuePair<string, object>> values, params SqlWhereFilterBase[] whereFilters);

        #region SendMail

        /// <summary>
        /// SendMail("s", "t", true) picks this recipient-less overload because its third argument
        /// is a bool; SendMail("a", "b", "c") picks the next one with no attachments.
        /// </summary>
        bool SendMail(string subject, string text, bool textIsHtml, params string[] attachments);

        bool SendMail(string to, string subject, string text, params string[] attachments);

        bool SendMail(string to, string subject, string text, bool textIsHtml, params string[] attachments);

        /// <summary>
        /// The only overload that takes a sender address.
        /// </summary>
        bool SendMailFrom(string from, string to, string subject, string text, bool textIsHtml, params string[] attachments);

        #endregion

        event LoggerEventHandler OnLog;
        /// <summary>
        /// Every logging method takes params formatArgs; LogError also has an Exception overload.
        /// </summary>
        void Log(string text, params object[] formatArgs);
        void LogDebug(string text, params object[] formatArgs);
        void LogError(string text, params object[] formatArgs);
        void LogError(Exception exception);

        /// <summary>
        /// Option values follow the same typed getter and setter pattern as the regions above.
        /// </summary>
        string[] GetOptionKeys();

        bool GetOptionValue(string key, bool defaultValue);

        int GetOptionValue(string key, int defaultValue);

        long GetOptionValue(string key, long defaultValue);

        DateTime GetOptionValue(string key, DateTime defaultValue);

        Guid GetOptionValue(string key, Guid defaultValue);

        string GetOptionValue(string key, string defaultValue = null);

        List<string> GetOptionValues(string key);

        void SetOptionValue(string key, bool value);

        void SetOptionValue(string key, int value);

        void SetOptionValue(string key, long value);

        void SetOptionValue(string key, DateTime value);

        void SetOptionValue(string key, Guid value);

        void SetOptionValues(string key, params string[] values);

        string[] GetResourceKeys();

        string GetResourceStr(string key, string defaultValue = null);
        /// <summary>
        /// Both resource getters default to null when no default is passed.
        /// </summary>
        Image GetResourceImage(string key, Image defaultValue = null);

        #region UI
        object Tag { get; set; }
        #endregion

        #region AD

        /// <summary>
        /// Mirrors IPlugin's GetGuid and GetName, though IFramework does not inherit IPlugin.
        /// </summary>
        Guid GetGuid();

        string GetName();

        #region Users

        AdUser GetCurrentUser();

        AdUser GetUser(string userId);

        /// <summary>
        /// GetAllUsers(UserQuery.ENABLED) binds here rather than to the next overload, because that
        /// one would need its default filled in; GetAllUsers(UserQuery.ENABLED, 30) reaches the
        /// days overload.
        /// </summary>
        List<AdUser> GetAllUsers(UserQuery userFilter = UserQuery.ALL);

        List<AdUser> GetAllUsers(UserQuery userFilter, int advancedUserFilterDays = 0);

        /// <summary>
        /// recursive defaults to true.
        /// </summary>
        List<AdUser> GetAllUsers(AdGroup group, bool recursive = true);

        string GetUserCprNumber(AdUser user);

        string GetUserMiFareId(AdUser user);

        string GetUserOtherMobile(AdUser user);

        void SetUserCprNumber(AdUser user, string cprNumber);

        void SetUserMiFareId(AdUser user, string miFareId);

        void SetUserOtherMobile(AdUser user, string otherMobile);

        #endregion

        #region Groups

        AdGroup GetGroup(string groupId);

        List<AdGroup> GetAllGroups();

        /// <summary>
        /// This overload takes no AdUser argument; the next one names the user explicitly.
        /// </summary>
        bool IsUserMemberOfGroup(GroupPrincipal group, bool recursive = true);

        bool IsUserMemberOfGroup(AdUser user, GroupPrincipal group, bool recursive = true);

        /// <summary>
        /// Takes recursive and all as required flags, followed by any number of groups.
        /// </summary>
        bool IsUserMemberOfGroups(AdUser user, bool recursive, bool all, params GroupPrincipal[] groups);

        #endregion

        #endregion

        #region SOFD

        SofdEmployee GetEmployee(string employeeId);

        /// <summary>
        /// Employees and organizations are fetched singly by id or filtered by any number of
        /// SqlWhereFilterBase values.
        /// </summary>
        List<SofdEmployee> GetAllEmployees(params SqlWhereFilterBase[] employeeFilters);

        SofdOrganization GetOrganization(string organizationId);

        List<SofdOrganization> GetAllOrganizations(params SqlWhereFilterBase[] organizationFilters);

        #endregion
    }
}
