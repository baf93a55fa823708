// Stand-in for the maker's back office: the stock endpoints (suppliers, customers and their categories,
// warehouses, purchase orders and returns, sales outbound and returns, stocktaking) and the stock
// they move.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;

namespace BackOffice
{
    public static partial class Endpoints
    {
        /// <summary>
        /// 单据：表、单号字段、明细串字段、明细表，入库为 1、出库为 -1
        /// </summary>
        private class StockDoc
        {
            public string Table, Key, Lines, LinesTable;
            public int Sign;

            public static readonly StockDoc PurchaseOrder = new StockDoc { Table = "purchaseorder", Key = "purcode", Lines = "purchasedetailsstr", LinesTable = "purchasedetails", Sign = 1 };
            public static readonly StockDoc PurchaseReturn = new StockDoc { Table = "purchasereturn", Key = "prcode", Lines = "purchasereturnstr", LinesTable = "purchasereturndetails", Sign = -1 };
            public static readonly StockDoc SaleOutbound = new StockDoc { Table = "saleoutbound", Key = "socode", Lines = "mersaledetailsstr", LinesTable = "saledetails", Sign = -1 };
            public static readonly StockDoc SaleReturn = new StockDoc { Table = "salereturn", Key = "srcode", Lines = "mersalereturndetailsstr", LinesTable = "salereturndetails", Sign = 1 };
        }

        /// <summary>
        /// 表：supplier（MerSupplier）、customer（MerCustomer）、customersort（MerCustomerSort）、warehouse（MerWarehouse）；
        /// 单据与明细见 StockDoc；inventory（MerInventory）、inventorydetails（MerInventoryDetails）。
        /// 库存为 product（MerProductInfo，商户资料放入）行的 currentamount，一行为一个商品在其仓库 whcode 的库存
        /// </summary>
        static partial void RegisterStock(BackOfficeServer server)
        {
            RecordStore store = server.Store;

            //供应商
            server.Register("online/getMerSupplierBySupcode.do", r => StockList(store, "supplier", r, "supcode", "supname"));
            server.Register("online/newMerSupplier.do", r => store.Save("supplier", r, "65", "merid", "supcode"));
            server.Register("online/editMerSupplier.do", r => store.Edit("supplier", r, "merid", "supcode"));
            server.Register("online/deleteMerSupplier.do", r => store.Delete("supplier", r, "merid", "supcode"));

            //客户类别；类别下有客户时不能删除（071）
            server.Register("online/getMerCustomerSortByCussortcode.do", r => StockList(store, "customersort", r, "cussortcode", "cussortname"));
            server.Register("online/newMerCustomerSort.do", r => store.Save("customersort", r, "65", "merid", "cussortcode"));
            server.Register("online/editMerCustomerSort.do", r => store.Edit("customersort", r, "merid", "cussortcode"));
            server.Register("online/deleteMerCustomerSort.do", r => store.Table("customer").Any(c => c.Get("merid") == r.Get("merid") && c.Get("cussortcode") == r.Get("cussortcode"))
                ? Reply.Fail("071") : store.Delete("customersort", r, "merid", "cussortcode"));

            //客户：列表带类别名称
            server.Register("online/getMerCustomerByCuscode.do", r =>
            {
                Reply reply = StockList(store, "customer", r, "cuscode", "cusname", "cussortcode");
                foreach (Dictionary<string, string> row in reply.List ?? new List<Dictionary<string, string>>())
                {
                    row["cussortname"] = StockName(store, "customersort", row, "cussortcode", "cussortname");
                }
                return reply;
            });
            server.Register("online/newMerCustomer.do", r => store.Save("customer", r, "65", "merid", "cuscode"));
            server.Register("online/editMerCustomer.do", r => store.Edit("customer", r, "merid", "cuscode"));
            server.Register("online/deleteMerCustomer.do", r => store.Delete("customer", r, "merid", "cuscode"));

            //仓库
            server.Register("online/getMerWarehouseByWhcode.do", r => StockList(store, "warehouse", r, "whcode", "whname"));
            server.Register("online/newMerWarehouse.do", r => store.Save("warehouse", r, "65", "merid", "whcode"));
            server.Register("online/editMerWarehouse.do", r => store.Edit("warehouse", r, "merid", "whcode"));
            server.Register("online/deleteMerWarehouse.do", r => store.Delete("warehouse", r, "merid", "whcode"));

            //采购入库、采购退货、销售出库、销售退货：列表、单据（含明细串）、新建、修改、删除，同时移动库存
            foreach (var doc in new[] {
                new { Doc = StockDoc.PurchaseOrder, List = "supplychain/getMerPurchaseOrderByCode.do", Details = "supplychain/getMerPurchaseOrderDetailsByCode.do", New = "supplychain/newPurchaseOrder.do", Edit = "supplychain/editPurchaseOrder.do", Delete = (string)null },
                new { Doc = StockDoc.PurchaseReturn, List = "supplychain/getMerPurchaseReturnByCode.do", Details = "supplychain/getMerPurchaseReturnDetailsByCode.do", New = "supplychain/newMerPurchaseReturn.do", Edit = "supplychain/editMerPurchaseReturn.do", Delete = "supplychain/deleteMerPurchaseReturn.do" },
                new { Doc = StockDoc.SaleOutbound, List = "supplychain/getMerSaleOutboundByCode.do", Details = "supplychain/getMerSaleOutboundDetailsByCode.do", New = "supplychain/newMerSaleOutbound.do", Edit = "supplychain/editMerSaleOutbound.do", Delete = "supplychain/deleteMerSaleOutbound.do" },
                new { Doc = StockDoc.SaleReturn, List = "supplychain/getMerSaleReturnByCode.do", Details = "supplychain/getMerSaleReturnDetailsByCode.do", New = "supplychain/newMerSaleReturn.do", Edit = "supplychain/editMerSaleReturn.do", Delete = "supplychain/deleteMerSaleReturn.do" } })
            {
                StockDoc d = doc.Doc;
                server.Register(doc.List, r => StockList(store, d.Table, r));
                server.Register(doc.Details, r =>
                {
                    Dictionary<string, string> header = store.Find(d.Table, r, "merid", d.Key);
                    if (header == null)
                    {
                        return Reply.Fail("022");
                    }
                    Dictionary<string, string> row = Row.Copy(header);
                    row[d.Lines] = Reply.Raw(StockLinesXml(StockDocLines(store, d, header)));
                    return Reply.Of(new List<Dictionary<string, string>> { row }, 1);
                });
                server.Register(doc.New, r => SaveStockDoc(store, d, r, false));
                server.Register(doc.Edit, r => SaveStockDoc(store, d, r, true));
                if (doc.Delete != null)
                {
                    server.Register(doc.Delete, r => DeleteStockDoc(store, d, r));
                }
            }

            //盘点：按仓库、商品类别、名称（或编号）查商品库存，isstoreage 为 1 时只要有库存的；没有时回 022
            server.Register("supplychain/getMerInventoryByFilter.do", r =>
            {
                string whcode = r.Get("whcode");
                string name = r.Get("proname");
                List<Dictionary<string, string>> rows = store.Table("product")
                    .Where(p => p.Get("merid") == r.Get("merid"))
                    .Where(p => whcode == string.Empty || p.Get("whcode") == (whcode.StartsWith("''") ? string.Empty : whcode))
                    .Where(p => r.Get("prosortcode") == string.Empty || p.Get("sortid") == r.Get("prosortcode"))
                    .Where(p => name == string.Empty || p.Get("proid") == name || p.Get("proname").Contains(name))
                    .Where(p => r.Get("isstoreage") != "1" || Members.Amount(p, "currentamount") > 0)
                    .Select(p =>
                    {
                        Dictionary<string, string> row = Row.Copy(p);
                        row["sortcode"] = p.Get("sortid");
                        row["protype"] = row["sortname"] = StockSortName(store, p.Get("merid"), p.Get("sortid"));
                        row["whname"] = WarehouseName(store, p);
                        row["systemstoreage"] = row["actualstoreage"] = Members.Amount(p, "currentamount").ToString("0");
                        row["storeagespan"] = "0";
                        return row;
                    })
                    .ToList();
                return rows.Count == 0 ? Reply.Fail("022") : Reply.Of(rows, rows.Count);
            });

            //盘点单：记单据与明细，商品库存改为盘点库存
            server.Register("supplychain/insertMerInventoryDetails.do", r =>
            {
                List<Dictionary<string, string>> lines = Row.Items(r.Get("merinventorydetailsstr"));
                if (lines.Count == 0)
                {
                    return Reply.Fail("65");
                }
                Reply saved = store.Save("inventory", r, "028", "merid", "incode");
                if (saved.Flag != "00")
                {
                    return saved;
                }
                Dictionary<string, string> header = store.Find("inventory", r, "merid", "incode");
                header.Remove("merinventorydetailsstr");
                header["adddate"] = Row.Now();
                header["whname"] = StockName(store, "warehouse", header, "whcode", "whname");
                header["sortname"] = StockSortName(store, header.Get("merid"), header.Get("prosortcode"));
                foreach (Dictionary<string, string> line in lines)
                {
                    line["merid"] = header.Get("merid");
                    line["incode"] = header.Get("incode");
                    line["adddate"] = header.Get("adddate");
                    Dictionary<string, string> product = StockRow(store, header.Get("merid"), line);
                    if (product != null)
                    {
                        line["whname"] = WarehouseName(store, product);
                        line["title"] = product.Get("title");
                        product["currentamount"] = Members.Amount(line, "actualstoreage").ToString("0");
                    }
                    line["sortname"] = StockSortName(store, header.Get("merid"), line.Get("prosortcode"));
                    store.Table("inventorydetails").Add(line);
                }
                return Reply.Ok();
            });

            //盘点历史：按制单日期 starttime～endtime（yyyy-MM-dd，含当天）
            server.Register("supplychain/getMerInventoryByDate.do", r =>
            {
                List<Dictionary<string, string>> rows = StockRows(store, "inventory", r)
                    .Where(row => r.Get("starttime") == string.Empty || string.CompareOrdinal(row.Get("adddate"), r.Get("starttime")) >= 0)
                    .Where(row => r.Get("endtime") == string.Empty || string.CompareOrdinal(row.Get("adddate").Substring(0, 10), r.Get("endtime")) <= 0)
                    .ToList();
                return StockPaged(rows, r);
            });
            server.Register("supplychain/getMerInventorydetails.do", r =>
            {
                List<Dictionary<string, string>> rows = store.Table("inventorydetails")
                    .Where(row => row.Get("merid") == r.Get("merid") && row.Get("incode") == r.Get("incode")).ToList();
                return StockPaged(rows, r);
            });
        }

        /// <summary>
        /// 本商户的记录（记录与请求都带店面编号时须相同），编号字段相同、名称字段含请求值、其余字段相同；没有时回 022
        /// </summary>
        private static Reply StockList(RecordStore store, string table, Dictionary<string, string> request, string code = null, string name = null, params string[] filters)
        {
            List<Dictionary<string, string>> rows = StockRows(store, table, request)
                .Where(row => code == null || request.Get(code) == string.Empty || row.Get(code) == request.Get(code))
                .Where(row => name == null || request.Get(name) == string.Empty || row.Get(name).Contains(request.Get(name)))
                .Where(row => filters.All(f => request.Get(f) == string.Empty || row.Get(f) == request.Get(f)))
                .ToList();
            return StockPaged(rows, request);
        }

        private static IEnumerable<Dictionary<string, string>> StockRows(RecordStore store, string table, Dictionary<string, string> request)
        {
            return store.Table(table).Where(row => row.Get("merid") == request.Get("merid")
                && (row.Get("storecode") == string.Empty || request.Get("storecode") == string.Empty || row.Get("storecode") == request.Get("storecode")));
        }

        /// <summary>
        /// 按 currentpage（从 1 起）与 skipnumber（每页条数）分页，totalnumber 为总数；没有记录时回 022
        /// </summary>
        private static Reply StockPaged(List<Dictionary<string, string>> rows, Dictionary<string, string> request)
        {
            if (rows.Count == 0)
            {
                return Reply.Fail("022");
            }
            return RecordStore.Page(rows, request);
        }

        /// <summary>
        /// 同商户 table 中 key 与 row 相同的记录的 field，没有时为空
        /// </summary>
        private static string StockName(RecordStore store, string table, Dictionary<string, string> row, string key, string field)
        {
            Dictionary<string, string> found = row.Get(key) == string.Empty ? null
                : store.Table(table).FirstOrDefault(t => t.Get("merid") == row.Get("merid") && t.Get(key) == row.Get(key));
            return found == null ? string.Empty : found.Get(field);
        }

        /// <summary>
        /// 商品的仓库名称：商品的 whname，没有时为其仓库（whcode）的名称
        /// </summary>
        private static string WarehouseName(RecordStore store, Dictionary<string, string> product)
        {
            return product.Get("whname") != string.Empty ? product.Get("whname") : StockName(store, "warehouse", product, "whcode", "whname");
        }

        /// <summary>
        /// 商品类别（consumingsort）名称
        /// </summary>
        private static string StockSortName(RecordStore store, string merid, string sortcode)
        {
            Dictionary<string, string> key = Row.New();
            key["merid"] = merid;
            key["sortcode"] = sortcode;
            return StockName(store, "consumingsort", key, "sortcode", "sortname");
        }

        /// <summary>
        /// 单据明细，回给客户端的格式：&lt;xml&gt;&lt;flag&gt;00&lt;/flag&gt;&lt;replylist&gt;&lt;item&gt;…&lt;/item&gt;&lt;/replylist&gt;&lt;/xml&gt;
        /// </summary>
        private static string StockLinesXml(List<Dictionary<string, string>> lines)
        {
            StringBuilder sb = new StringBuilder("<xml><flag>00</flag><replylist>");
            foreach (Dictionary<string, string> line in lines)
            {
                sb.Append("<item>");
                foreach (KeyValuePair<string, string> f in line)
                {
                    sb.Append('<').Append(f.Key.ToLowerInvariant()).Append('>').Append(SecurityElement.Escape(f.Value ?? string.Empty))
                      .Append("</").Append(f.Key.ToLowerInvariant()).Append('>');
                }
                sb.Append("</item>");
            }
            return sb.Append("</replylist></xml>").ToString();
        }

        private static List<Dictionary<string, string>> StockDocLines(RecordStore store, StockDoc doc, Dictionary<string, string> header)
        {
            return store.Table(doc.LinesTable).Where(l => l.Get("merid") == header.Get("merid") && l.Get(doc.Key) == header.Get(doc.Key)).ToList();
        }

        /// <summary>
        /// 明细对应的库存行：同商户、同商品编号，明细带仓库时同仓库
        /// </summary>
        private static Dictionary<string, string> StockRow(RecordStore store, string merid, Dictionary<string, string> line)
        {
            return store.Table("product").FirstOrDefault(p => p.Get("merid") == merid && p.Get("proid") == line.Get("proid")
                && (line.Get("whcode") == string.Empty || p.Get("whcode") == line.Get("whcode")));
        }

        /// <summary>
        /// 库存按 lines 的数量（quntity）乘 sign 移动，undo 中的数量反向移动；
        /// 减少后有商品库存为负时不移动，回 false
        /// </summary>
        private static bool MoveStock(RecordStore store, string merid, List<Dictionary<string, string>> lines, int sign, List<Dictionary<string, string>> undo)
        {
            Dictionary<Dictionary<string, string>, double> moves = new Dictionary<Dictionary<string, string>, double>();
            foreach (var move in lines.Select(l => new { Line = l, Sign = sign }).Concat(undo.Select(l => new { Line = l, Sign = -sign })))
            {
                Dictionary<string, string> product = StockRow(store, merid, move.Line);
                if (product != null)
                {
                    double sum;
                    moves.TryGetValue(product, out sum);
                    moves[product] = sum + move.Sign * Members.Amount(move.Line, "quntity");
                }
            }
            if (moves.Any(m => m.Value < 0 && Members.Amount(m.Key, "currentamount") + m.Value < 0))
            {
                return false;
            }
            foreach (KeyValuePair<Dictionary<string, string>, double> m in moves)
            {
                m.Key["currentamount"] = (Members.Amount(m.Key, "currentamount") + m.Value).ToString("0");
            }
            return true;
        }

        /// <summary>
        /// 新建或修改单据：新建时同号回 028，修改时找不到回 022；库存不足回 072，单据与库存都不动
        /// </summary>
        private static Reply SaveStockDoc(RecordStore store, StockDoc doc, Dictionary<string, string> request, bool edit)
        {
            if (request.Get(doc.Key) == string.Empty)
            {
                return Reply.Fail("65");
            }
            Dictionary<string, string> header = store.Find(doc.Table, request, "merid", doc.Key);
            if (edit ? header == null : header != null)
            {
                return Reply.Fail(edit ? "022" : "028");
            }
            List<Dictionary<string, string>> lines = Row.Items(request.Get(doc.Lines));
            List<Dictionary<string, string>> old = edit ? StockDocLines(store, doc, header) : new List<Dictionary<string, string>>();
            if (!MoveStock(store, request.Get("merid"), lines, doc.Sign, old))
            {
                return Reply.Fail("072");
            }
            if (edit)
            {
                store.Edit(doc.Table, request, "merid", doc.Key);
                store.Table(doc.LinesTable).RemoveAll(old.Contains);
            }
            else
            {
                store.Save(doc.Table, request, "028", "merid", doc.Key);
                header = store.Find(doc.Table, request, "merid", doc.Key);
                header["adddate"] = Row.Now();
            }
            header.Remove(doc.Lines);
            header["supname"] = StockName(store, "supplier", header, "supcode", "supname");
            header["cusname"] = StockName(store, "customer", header, "cuscode", "cusname");
            Dictionary<string, string> member = header.Get("membercode") == string.Empty || header.Get("membercode") == "0" ? null
                : store.Table(Members.Table).FirstOrDefault(m => m.Get("merid") == header.Get("merid") && m.Get("username") == header.Get("membercode"));
            header["membername"] = member == null ? string.Empty : member.Get("truename");
            foreach (Dictionary<string, string> line in lines)
            {
                line["merid"] = header.Get("merid");
                line[doc.Key] = header.Get(doc.Key);
                line["adddate"] = header.Get("adddate");
                Dictionary<string, string> product = StockRow(store, header.Get("merid"), line);
                if (product != null)
                {
                    line["proname"] = product.Get("proname");
                    line["title"] = product.Get("title");
                    line["whcode"] = product.Get("whcode");
                    line["whname"] = WarehouseName(store, product);
                }
                store.Table(doc.LinesTable).Add(line);
            }
            return Reply.Ok();
        }

        /// <summary>
        /// 删除单据：库存退回（入库单据退回后库存不足回 072）
        /// </summary>
        private static Reply DeleteStockDoc(RecordStore store, StockDoc doc, Dictionary<string, string> request)
        {
            Dictionary<string, string> header = store.Find(doc.Table, request, "merid", doc.Key);
            if (header == null)
            {
                return Reply.Fail("022");
            }
            List<Dictionary<string, string>> old = StockDocLines(store, doc, header);
            if (!MoveStock(store, header.Get("merid"), new List<Dictionary<string, string>>(), doc.Sign, old))
            {
                return Reply.Fail("072");
            }
            store.Table(doc.LinesTable).RemoveAll(old.Contains);
            store.Table(doc.Table).Remove(header);
            return Reply.Ok();
        }
    }
}
