/*
 * Holds the list of ids for a search result, starting empty, with TotalCount taken from the list's
 * length.
 */
using System.Collections.Generic;
using RenneDor.Ezsocio.Core;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// 用于返回查询的初始列表，传回客户端，供后续的分页显示使用
    /// </summary>
    public class SearchInitalizeData
    {
        private List<int> _idList;

        public SearchInitalizeData()
        {
            _idList = new List<int>();
        }
        public List<int> IdList
        {
            get { return _idList; }
            set { _idList = value; }
        }

        public int TotalCount
        {
            // TotalCount reads the list live, so assigning null to IdList makes this property
            // throw.
            get { return _idList.Count; }
        }
    }
}
