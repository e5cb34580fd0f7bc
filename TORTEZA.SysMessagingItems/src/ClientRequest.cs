/*
 * Defines fixed request keywords as string constants, each starting with a colon, so other code
 * shares one spelling.
 */
using System;

namespace TORTEZA.SysMessagingItems
{
    public class ClientRequest
    {

        /// <summary>
        /// Being const, these values are compiled into every assembly that uses them, so changing
        /// one requires rebuilding those assemblies.
        /// </summary>
        public const String INDEX = ":INDEX";
        public const String RESET = ":ResetVariables";
        public const String LOAD_DLL = ":LoadDll";
        public const String SEARCH = ":Search";
        public const String CREATE = ":CreateInstance";
        public const String IS_INSTANTIATED = ":IsSearchObjectInstantiated";
        public const String GETLIST_OF_FIELDS = ":GetListOfFieldsForIndexing";
        public const String GETLIST_FROM_XML = ":GetDllNameAndCategoryFromXmlFile";
        public const String PARAMS = ":PARAMS";
    }
}
