/*
 * Turns change notifications from the native NavNet database DLL into .NET events. A single shared
 * instance, once initialized, registers two delegates with DatabaseDllAccess. When the DLL calls
 * back, each callback only posts its id through the AsyncInvoker. The posted DbEntry then fetches
 * the changed record, raises the matching typed event, and finally raises EntryReceived. The
 * posted DbEntryUpdate only raises UpdateNeeded. Initialize must run before the DLL calls back,
 * and Dispose unregisters both callbacks by passing null. The EventArgs classes here carry the
 * fetched records to subscribers.
 */
using System;
using System.Collections.Generic;
using BradeZo.Framework;
using DllAccess;
using System.Threading;

namespace Ralsabex.FarApi.Navnet
{
    /// <summary>Event handler for EntryReceived event.</summary>
    public class EntryEventArgs : EventArgs
    {
        /// <summary>
        /// Filled by DbEntry and raised only when a fetch returned Normal. IdReceived holds the
        /// record's ID, routeID for go-to, or -1 for list access. IsList is true only for list
        /// access.
        /// </summary>
        public DatabaseDllAccess.AccessType AccessType;
        public DatabaseDllAccess.DatabaseType DatabaseType;
        public int IdReceived;
        public bool IsList;

        /// <summary>
        /// Internal, so only code in this assembly creates these arguments.
        /// </summary>
        internal EntryEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.DatabaseType databaseType, int idReceived, bool isList)
        {
            AccessType = type;
            DatabaseType = databaseType;
            IdReceived = idReceived;
            IsList = isList;
        }
    }

    /// <summary>
    /// Carries the database type from the update callback, with no record data.
    /// </summary>
    public class UpdateDatabaseEventArgs : EventArgs
    {
        public DatabaseDllAccess.DatabaseType Type;

        internal UpdateDatabaseEventArgs(DatabaseDllAccess.DatabaseType type)
        {
            Type = type;
        }
    }

    /// <summary>
    /// Base for the single-record events. Type is the access type reported by the DLL's DbRcvGet…
    /// call.
    /// </summary>
    public class AccessEventArgs : EventArgs
    {
        public DatabaseDllAccess.AccessType Type;

        internal AccessEventArgs(DatabaseDllAccess.AccessType type)
        {
            Type = type;
        }
    }

    /// <summary>
    /// Pairs the access type with the waypoint returned by DbRcvGetWpt.
    /// </summary>
    public class WaypointAccessEventArgs : AccessEventArgs
    {
        public DatabaseDllAccess.WAYPOINT Waypoint;

        internal WaypointAccessEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.WAYPOINT waypoint)
            : base(type)
        {
            Waypoint = waypoint;
        }
    }

    /// <summary>
    /// Raised for TemporaryWaypoint commands with the record from DbRcvGetTempWpt.
    /// </summary>
    public class RoutePointAccessEventArgs : AccessEventArgs
    {
        public DatabaseDllAccess.TEMP_WPT RoutePoint;

        internal RoutePointAccessEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.TEMP_WPT routePoint)
            : base(type)
        {
            RoutePoint = routePoint;
        }
    }

    /// <summary>
    /// Pairs the access type with the route returned by DbRcvGetRoute.
    /// </summary>
    public class RouteAccessEventArgs : AccessEventArgs
    {
        public DatabaseDllAccess.ROUTE Route;

        internal RouteAccessEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.ROUTE route)
            : base(type)
        {
            Route = route;
        }
    }

    /// <summary>
    /// Pairs the access type with the waypoint group returned by DbRcvGetWptGroup.
    /// </summary>
    public class GroupAccessEventArgs : AccessEventArgs
    {
        public DatabaseDllAccess.WPT_GROUP Group;

        internal GroupAccessEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.WPT_GROUP waypointGroup)
            : base(type)
        {
            Group = waypointGroup;
        }
    }

    /// <summary>
    /// Pairs the access type with the go-to information returned by DbRcvGetGoto.
    /// </summary>
    public class GoToAccessEventArgs : AccessEventArgs
    {
        public DatabaseDllAccess.GOTO_INFO GoTo;

        internal GoToAccessEventArgs(DatabaseDllAccess.AccessType type, DatabaseDllAccess.GOTO_INFO goTo)
            : base(type)
        {
            GoTo = goTo;
        }
    }

    /// <summary>
    /// Derives from EventArgs rather than AccessEventArgs, because list access reports an
    /// AccessListType instead of an AccessType.
    /// </summary>
    public class ListAccessEventArgs : EventArgs
    {
        public DatabaseDllAccess.LIST List;
        public DatabaseDllAccess.AccessListType ListType;

        internal ListAccessEventArgs(DatabaseDllAccess.AccessListType type, ref DatabaseDllAccess.LIST list)
        {
            ListType = type;
            List = list;
        }

    }

    /// <summary>
    /// Notifies changes in the NavNet system database
    /// (waypoints, routes, groups, go-to information and lists).
    ///  </summary>
    ///<remarks>
    /// This class is therefore designed for sharing waypoint and route information with other navigation systems.
    /// <seealso cref="DatabaseDllAccess"/>
    /// </remarks>
    public class WaypointRouteNotifier : IDisposable
    {
        #region Private member variables
        /// <summary>
        /// Created when the type is initialized. The constructor is private, so Instance is the
        /// only object of this class.
        /// </summary>
        private static readonly WaypointRouteNotifier _Instance = new WaypointRouteNotifier();
        #endregion  Private member variables

        #region Private member handlers
        /// <summary>
        /// These delegates are kept in fields after being handed to the DLL, so they stay reachable
        /// as long as the instance does while native code can still call them.
        /// </summary>
        private DatabaseDllAccess.CallbackFunc CommandCallBack;
        private DatabaseDllAccess.UpdateCallbackFunc UpdateCommandCallBack;
        /// <summary>
        /// Null until Initialize runs, so a callback arriving earlier would fail when it posts.
        /// </summary>
        private BradeZo.Framework.AsyncInvoker AsyncInvoker;
        #endregion Private member handlers

        #region Events
        /// <summary>Occurs when entry reception.</summary>
        public event EventHandler<EntryEventArgs> EntryReceived;
        /// <summary>
        /// Each event is checked for subscribers before it is raised, so having none is allowed.
        /// </summary>
        public event EventHandler<UpdateDatabaseEventArgs> UpdateNeeded;
        public event EventHandler<GoToAccessEventArgs> GoToChanged;
        public event EventHandler<WaypointAccessEventArgs> WaypointChanged;
        public event EventHandler<RoutePointAccessEventArgs> RoutePointChanged;
        public event EventHandler<RouteAccessEventArgs> RouteChanged;
        public event EventHandler<GroupAccessEventArgs> WaypointGroupChanged;
        public event EventHandler<ListAccessEventArgs> RoutePointListChanged;
        #endregion Events

        #region Constructor and Destructor
        private WaypointRouteNotifier()
        {
        }
        #endregion Constructor and Destructor

        #region public member
        /// <summary>return instance.</summary>
        /// <value>return instance.</value>
        public static WaypointRouteNotifier Instance
        {
            get { return _Instance; }
        }

        public void Initialize(AsyncInvoker asyncInvoker)
        {
            // The invoker is stored before either callback is registered, so a notification
            // arriving right after registration already finds it.
            AsyncInvoker = asyncInvoker;

            CommandCallBack = new DatabaseDllAccess.CallbackFunc(DbEntryCallBack);
            DatabaseDllAccess.DbEntryCallbackFunc(CommandCallBack);
            UpdateCommandCallBack = new DatabaseDllAccess.UpdateCallbackFunc(DbEntryUpdateCallBack);
            DatabaseDllAccess.DbEntryUpdateCallbackFunc(UpdateCommandCallBack);
        }

        public void Dispose()
        {
            // Passing null to both registration functions stops further callbacks. Event
            // subscribers and the invoker are left in place.
            DatabaseDllAccess.DbEntryCallbackFunc(null);
            DatabaseDllAccess.DbEntryUpdateCallbackFunc(null);
        }
        #endregion public member

        #region private member
        internal void DbEntryCallBack(DatabaseDllAccess.DatabaseCommandID id)
        {
            // Runs on the DLL's calling thread. The id is boxed and posted so the fetching and
            // event raising happen in DbEntry instead.
            AsyncInvoker.Post(new SendOrPostCallback(DbEntry), id);
        }

        internal void DbEntryUpdateCallBack(DatabaseDllAccess.DatabaseType id)
        {
            // Same hand-off as DbEntryCallBack, but for whole-database update notices.
            AsyncInvoker.Post(new SendOrPostCallback(DbEntryUpdate), id);
        }

        /// <summary>
        /// Each record case follows the same order: DbCheckInitialize for that database must return
        /// Normal, then the record is fetched, and the typed event fires only if the fetch returned
        /// Normal. If the check fails, ret stays Abnormal and no event fires at all.
        /// </summary>
        internal void DbEntry(object o)
        {
            DatabaseDllAccess.DatabaseCommandID id = (DatabaseDllAccess.DatabaseCommandID)o;

            // These defaults are what EntryReceived reports when a case does not overwrite them.
            // For example, list access leaves aType as Initialize and idReceived as -1.
            DatabaseDllAccess.AccessType aType = DatabaseDllAccess.AccessType.Initialize;
            DatabaseDllAccess.DatabaseType dbType = DatabaseDllAccess.DatabaseType.Dsc;
            int idReceived = -1;
            bool isList = false;
            DatabaseDllAccess.ReturnValue ret = DatabaseDllAccess.ReturnValue.Abnormal;

            switch (id)
            {
                case DatabaseDllAccess.DatabaseCommandID.WaypointGroup:
                    if (DatabaseDllAccess.DbCheckInitialize(DatabaseDllAccess.DatabaseType.WaypointGroup) == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        dbType = DatabaseDllAccess.DatabaseType.WaypointGroup;
                        DatabaseDllAccess.WPT_GROUP wptGroup;
                        ret = DatabaseDllAccess.DbRcvGetWptGroup(out aType, out wptGroup);
                        idReceived = wptGroup.ID;
                        if (ret == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            GroupAccessEventArgs args = new GroupAccessEventArgs(aType, wptGroup);
                            if (WaypointGroupChanged != null)
                                WaypointGroupChanged(this, args);
                        }

                    }
                    break;
                case DatabaseDllAccess.DatabaseCommandID.Waypoint:
                    if (DatabaseDllAccess.DbCheckInitialize(DatabaseDllAccess.DatabaseType.Waypoint) == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        dbType = DatabaseDllAccess.DatabaseType.Waypoint;
                        DatabaseDllAccess.WAYPOINT waypoint;
                        ret = DatabaseDllAccess.DbRcvGetWpt(out aType, out waypoint);
                        idReceived = waypoint.ID;
                        if (ret == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            WaypointAccessEventArgs args = new WaypointAccessEventArgs(aType, waypoint);
                            if (WaypointChanged != null)
                                WaypointChanged(this, args);
                        }
                    }
                    break;
                case DatabaseDllAccess.DatabaseCommandID.Route:
                    if (DatabaseDllAccess.DbCheckInitialize(DatabaseDllAccess.DatabaseType.Route) == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        dbType = DatabaseDllAccess.DatabaseType.Route;
                        DatabaseDllAccess.ROUTE route;
                        ret = DatabaseDllAccess.DbRcvGetRoute(out aType, out route);
                        idReceived = route.ID;
                        if (ret == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            RouteAccessEventArgs args = new RouteAccessEventArgs(aType, route);
                            if (RouteChanged != null)
                                RouteChanged(this, args);
                        }
                    }
                    break;
                case DatabaseDllAccess.DatabaseCommandID.TemporaryWaypoint:
                    if (DatabaseDllAccess.DbCheckInitialize(DatabaseDllAccess.DatabaseType.TemporaryWaypoint) == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        dbType = DatabaseDllAccess.DatabaseType.TemporaryWaypoint;
                        DatabaseDllAccess.TEMP_WPT routePoint;
                        ret = DatabaseDllAccess.DbRcvGetTempWpt(out aType, out routePoint);
                        idReceived = routePoint.ID;
                        if (ret == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            RoutePointAccessEventArgs args = new RoutePointAccessEventArgs(aType, routePoint);
                            if (RoutePointChanged != null)
                                RoutePointChanged(this, args);
                        }
                    }
                    break;
                case DatabaseDllAccess.DatabaseCommandID.Goto:
                    if (DatabaseDllAccess.DbCheckInitialize(DatabaseDllAccess.DatabaseType.Goto) == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        dbType = DatabaseDllAccess.DatabaseType.Goto;
                        DatabaseDllAccess.GOTO_INFO gotoInfo;
                        ret = DatabaseDllAccess.DbRcvGetGoto(out aType, out gotoInfo);
                        // Go-to information has no ID of its own in this code, so its routeID is
                        // reported as the received ID.
                        idReceived = gotoInfo.routeID;
                        if (ret == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            GoToAccessEventArgs args = new GoToAccessEventArgs(aType, gotoInfo);
                            if (GoToChanged != null)
                                GoToChanged(this, args);
                        }
                    }
                    break;
                case DatabaseDllAccess.DatabaseCommandID.ListAccess:
                    DatabaseDllAccess.AccessListType listType;
                    DatabaseDllAccess.LIST list;
                    // The list is fetched before the initialization check, because the database
                    // type to check is only known from list.dbType.
                    ret = DatabaseDllAccess.DbRcvGetList(out listType, out list);
                    if (ret == DatabaseDllAccess.ReturnValue.Normal)
                    {
                        isList = true;

                        // If the list fetch succeeded but this check fails, RoutePointListChanged
                        // is skipped, yet EntryReceived still fires with dbType left at Dsc and
                        // isList true.
                        if (DatabaseDllAccess.DbCheckInitialize(list.dbType) == DatabaseDllAccess.ReturnValue.Normal)
                        {
                            dbType = list.dbType;
                            if (ret == DatabaseDllAccess.ReturnValue.Normal)
                            {
                                ListAccessEventArgs args = new ListAccessEventArgs(listType, ref list);
                                if (RoutePointListChanged != null)
                                    RoutePointListChanged(this, args);
                            }
                        }
                    }
                    break;
                // ret stays Abnormal here and in the default case, so neither raises
                // EntryReceived.
                case DatabaseDllAccess.DatabaseCommandID.DatabaseInfo:
                    //データベース情報アクセス
                    //なにもしない
                    break;
                default:
                    break;
            }

            // The general event is raised after the typed event, so its subscribers run after the
            // typed handlers for the same notification.
            if (ret == DatabaseDllAccess.ReturnValue.Normal)
            {
                if (EntryReceived != null)
                {
                    EntryEventArgs args = new EntryEventArgs(aType, dbType, idReceived, isList);
                    EntryReceived(this, args);
                }
            }
        }

        internal void DbEntryUpdate(object o)
        {
            // No DLL call is made here: the posted type is passed straight to UpdateNeeded.
            DatabaseDllAccess.DatabaseType dbType = (DatabaseDllAccess.DatabaseType)o;

            //普通に単発通知
            if (UpdateNeeded != null)
            {
                UpdateDatabaseEventArgs args = new UpdateDatabaseEventArgs(dbType);
                UpdateNeeded(this, args);
            }
        }

        #endregion private member
    }
}
