// STAND-IN for the Rallerex web service (not the real service): the operations the client calls,
// on data held in memory and seeded from data.xml. Every operation refuses another key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Rallerex.WinCE.RallerexServices;

namespace RallerexServer
{
    /// <summary>
    /// The seed data: users (with their passwords), companies, products, check plans and counts.
    /// </summary>
    [XmlRoot("Data", Namespace = "http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class ServiceData
    {
        public List<V_User> Users = new List<V_User>();
        public List<Company> Companies = new List<Company>();
        public List<V_Product> Products = new List<V_Product>();
        public List<V_CheckPlan> Plans = new List<V_CheckPlan>();
        public List<V_CheckDetail> Details = new List<V_CheckDetail>();

        public static ServiceData Load(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return (ServiceData)new XmlSerializer(typeof(ServiceData)).Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// Each public method is the SOAP operation of the same name; the parameters are matched by
    /// name (the proxy's "Specified" flags are not sent).
    /// </summary>
    public class RallerexService
    {
        private readonly string key;
        private readonly ServiceData data;

        public RallerexService(string key, ServiceData data)
        {
            this.key = key;
            this.data = data;
        }

        private void CheckKey(string key)
        {
            if (key != this.key)
            {
                throw new Exception("非法接入！");
            }
        }

        private static ExecuteResult Result(bool success, string message)
        {
            return new ExecuteResult { IsSucccess = success, IsSucccessSpecified = true, ErrorMsg = message };
        }

        private string CompanyName(int companyID)
        {
            Company company = data.Companies.FirstOrDefault(c => c._cCompaniesID == companyID);
            return company == null ? null : company._cCompaniesName;
        }

        public string Connection(string key)
        {
            return key == this.key ? key : "";
        }

        public WinCECurrentUser Login(string loginName, string password, string key)
        {
            CheckKey(key);
            V_User user = data.Users.FirstOrDefault(u => u._cEmpLoginName == loginName && u._cEmpPassword == password);
            if (user == null)
            {
                return new WinCECurrentUser { IsSuccess = false, IsSuccessSpecified = true, ErrorMsg = "用户名或密码错误！" };
            }
            return new WinCECurrentUser { IsSuccess = true, IsSuccessSpecified = true, UserInfo = user, UserModels = new Function[0] };
        }

        public V_CheckPlan[] SearchCheckPlans(V_User user, string key)
        {
            CheckKey(key);
            return data.Plans.ToArray();
        }

        public V_Product SearchProduct(string productCode, string key)
        {
            CheckKey(key);
            return data.Products.FirstOrDefault(p => p._cProductCode == productCode);
        }

        public Company SearchCompany(int companyID, string key)
        {
            CheckKey(key);
            return data.Companies.FirstOrDefault(c => c._cCompaniesID == companyID);
        }

        public ExecuteResult StockCheck(CheckDetail detail, V_User user, string key)
        {
            CheckKey(key);
            if (!data.Plans.Any(p => p._PlanNO == detail._PlanNO))
            {
                return Result(false, "盘点单不存在！");
            }
            V_Product product = data.Products.FirstOrDefault(p => p._cProductID == detail._ProductID);
            V_User creator = data.Users.FirstOrDefault(u => u._cEmpID == detail._CreateUser);
            data.Details.Add(new V_CheckDetail
            {
                _CheckID = data.Details.Select(d => d._CheckID).DefaultIfEmpty(0).Max() + 1,
                _PlanNO = detail._PlanNO,
                _BinNo = detail._BinNo,
                _BinName = detail._BinNo,
                _PalletCode = detail._PalletCode,
                _PalletID = detail._PalletID,
                _barCode = detail._barCode,
                _BatchNo = detail._BatchNo,
                _ProductID = detail._ProductID,
                _cProductName = product == null ? null : product._cProductName,
                _HuoZhuID = detail._HuoZhuID,
                _HuoZhu = CompanyName(detail._HuoZhuID),
                _CompanyID = detail._CompanyID,
                _cCompaniesName = CompanyName(detail._CompanyID),
                _CheckCounts = detail._CheckCounts,
                _CheckInCounts = detail._CheckInCounts,
                _CreateTime = detail._CreateTime,
                _CreateUser = detail._CreateUser,
                _cEmpName = creator == null ? null : creator._cEmpName
            });
            return Result(true, "盘点成功！");
        }

        public V_CheckDetail[] SearchCheckDetails(string planNo, string barCode, V_User user, string key)
        {
            CheckKey(key);
            return data.Details.Where(d => d._PlanNO == planNo && (string.IsNullOrEmpty(barCode) || d._barCode == barCode)).ToArray();
        }

        public ExecuteResult DeleteCheckDetail(int checkID, string planNo, V_User user, string key)
        {
            CheckKey(key);
            int removed = data.Details.RemoveAll(d => d._CheckID == checkID && d._PlanNO == planNo);
            return removed > 0 ? Result(true, "删除成功！") : Result(false, "盘点记录不存在！");
        }

        public ExecuteResult DeleteCheckDetailAll(V_User user, string planNo, string key)
        {
            CheckKey(key);
            int removed = data.Details.RemoveAll(d => d._PlanNO == planNo);
            return removed > 0 ? Result(true, "已清除" + removed + "条盘点记录！") : Result(false, "该盘点单没有盘点记录！");
        }

        public ExecuteResult DeleteCheckDetailByBarCode(string barCode, string planNo, V_User user, string key)
        {
            CheckKey(key);
            int removed = data.Details.RemoveAll(d => d._PlanNO == planNo && d._barCode == barCode);
            return removed > 0 ? Result(true, "已删除" + removed + "条盘点记录！") : Result(false, "该条码没有盘点记录！");
        }
    }
}
