/*
 * Applies dashboard rules to a DataTable of sales rows, then totals the rows per team.
 * regrasPorCanal adds three text columns and sets a show flag for each row from CANAL_CODIGO and
 * VENDA_CATALOGO. It also relabels some channel 000020 rows. regrasPorEquipe then copies
 * TOTAL_VENDA into the LP and WW tally columns by team code. desempenhoEquipesPorCanal reads those
 * columns and builds VW_EQUIPES_RESULTADO records per channel and team. The three must run in that
 * order on the same table, since each reads columns the one before it creates or fills. The other
 * classes are plain property holders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Threading;
using System.Globalization;

namespace SolmeNix.Models
{
    /// <summary>
    /// Holds no state. The first two methods change the DataTable passed in and return that same
    /// instance, not a copy. desempenhoEquipesPorCanal only reads its table.
    /// </summary>
    public class RegrasNegocioADM
    {
        /// <summary>
        /// Adds a string-typed column. Columns.Add throws DuplicateNameException if the name
        /// already exists, so regrasPorCanal can run only once on a given table.
        /// </summary>
        private void addColum(DataTable table, string nmColumn, bool allowDBNull, bool unique)
        {
            DataColumn columNew = table.Columns.Add(nmColumn, typeof(string));
            columNew.AllowDBNull = allowDBNull;
            columNew.Unique = unique;
        }
        /// <summary>
        /// Adds Exibe_Dashboard, Contabiliza_Marca_LP and Contabiliza_Marca_WW, then visits every
        /// row once. It seeds both tallies with "0,00" and sets the show flag from the channel
        /// group and sale catalog. The table needs CANAL_CODIGO, VENDA_CATALOGO and EQUIPE_CODIGO,
        /// plus the columns written for channel 000020. Rows in channel 000021, or in a channel no
        /// branch lists, keep an empty Exibe_Dashboard, and regrasPorEquipe later treats that as
        /// true.
        /// </summary>
        public DataTable regrasPorCanal(DataTable tableResult)
        {
            addColum(tableResult, "Exibe_Dashboard", true, false);
            addColum(tableResult, "Contabiliza_Marca_LP", true, false);
            addColum(tableResult, "Contabiliza_Marca_WW", true, false);
            // Clears ReadOnly on every column, including columns loaded from the source. The
            // channel 000020 branch overwrites codes and names, and writing to a read-only column
            // throws.
            foreach (DataColumn column in tableResult.Columns)
            {
                column.ReadOnly = false;
            }
            foreach (DataRow row in tableResult.Rows)
            {
                // The channel is read before any relabelling, so changing CANAL_CODIGO to 000021
                // below doesn't move the row into another branch during this pass.
                string canal = row["CANAL_CODIGO"].ToString();
                string venda = row["VENDA_CATALOGO"].ToString();
                // Seeded as text on every row, including 000021 rows that are skipped below. This
                // lets desempenhoEquipesPorCanal pass both tallies to Convert.ToDecimal without
                // meeting DBNull, which would throw. regrasPorEquipe overwrites the seeds only for
                // teams it lists.
                row["Contabiliza_Marca_LP"] = "0,00";
                row["Contabiliza_Marca_WW"] = "0,00";

                // Channels 000001 to 000003 and 000017 show W, L and F sales. Any other catalog
                // value hides the row.
                if (canal.Equals("000001") || canal.Equals("000002") || canal.Equals("000003") || canal.Equals("000017"))
                {
                    if (venda != "W" && venda != "L" && venda != "F")
                    {
                        // The bool goes into a string-typed column, so regrasPorEquipe reads it
                        // back through Convert.ToBoolean.
                        row["Exibe_Dashboard"] = false;
                    }
                    else { row["Exibe_Dashboard"] = true; }
                }
                else if (canal.Equals("000004") || canal.Equals("000005") || canal.Equals("000006") || canal.Equals("000007") || canal.Equals("000008") || canal.Equals("000009") || canal.Equals("000010") || canal.Equals("000011"))
                {
                    // Channels 000004 to 000011 show only W and F sales, so an L row here is
                    // hidden.
                    if (venda != "W" && venda != "F")
                    {
                        row["Exibe_Dashboard"] = false;
                    }
                    else
                    {
                        row["Exibe_Dashboard"] = true;
                    }
                }
                else if (canal.Equals("000012") || canal.Equals("000013") || canal.Equals("000014") || canal.Equals("000015") || canal.Equals("000016") || canal.Equals("000018") || canal.Equals("000019"))
                {
                    // Channels 000012 to 000016, 000018 and 000019 show only L sales.
                    if (venda != "L")
                    {
                        row["Exibe_Dashboard"] = false;
                    }
                    else
                    {
                        row["Exibe_Dashboard"] = true;
                    }
                }
                else if (canal.Equals("000020"))
                {
                    // In channel 000020 an L row is shown with its fields as loaded. Any other
                    // catalog goes through the team-based relabelling below.
                    if (venda == "L")
                    {
                        row["Exibe_Dashboard"] = true;
                    }
                    else
                    {//Os canais com códigos 00020 00021 tem que ser informados na mão pois a PIER95 não contempla os dados
                        // Teams are matched on the trimmed EQUIPE_CODIGO, so codes padded with
                        // spaces still match. Each matched team gets fixed channel, manager, team,
                        // supervisor and seller values.
                        if (row["EQUIPE_CODIGO"].ToString().Trim() == "00028")
                        {
                            // Moving the row to channel 000021 makes desempenhoEquipesPorCanal
                            // group it apart from rows left in 000020, because its filter keys on
                            // both CANAL_CODIGO and EQUIPE_CODIGO.
                            row["CANAL_CODIGO"] = "000021";
                            // A char is assigned here. The catalog check below compares it through
                            // ToString against VENDA_CATALOGO.
                            row["META_CATALOGO"] = 'W';
                            row["CANAL_NOME"] = "Grandes Redes WW";
                            row["GERENTE_CODIGO"] = "300000";
                            row["META_MES"] = "0";
                            row["GERENTE_NOME"] = "MARCOS TAVARES";
                            // regrasPorEquipe runs after this relabelling, so it matches the new
                            // code 00032, which falls in its first team list.
                            row["EQUIPE_CODIGO"] = "00032";
                            row["EQUIPE_NOME"] = "REDE ALFA E REDE BETA WW";
                            row["SUPERVISOR_CODIGO"] = "78200";
                            row["SUPERVISOR_NOME"] = "REDE ALFA WW";
                            row["VENDEDOR_CODIGO"] = "78001";
                            row["VENDEDOR_NOME"] = "Vendas Rede Alfa e Rede Beta WW";
                            row["Exibe_Dashboard"] = false;
                        }
                        else if (row["EQUIPE_CODIGO"].ToString().Trim() == "00033")
                        {
                            row["CANAL_CODIGO"] = "000021";
                            row["META_CATALOGO"] = 'W';
                            row["CANAL_NOME"] = "Grandes Redes WW";
                            row["GERENTE_CODIGO"] = "300000";
                            row["GERENTE_NOME"] = "MARCOS TAVARES";
                            // The team stays 00033. That code is in none of regrasPorEquipe's
                            // lists, so both tallies of these rows keep "0,00".
                            row["EQUIPE_CODIGO"] = "00033";
                            row["EQUIPE_NOME"] = "REDE GAMA WW";
                            row["SUPERVISOR_CODIGO"] = "078300";
                            row["SUPERVISOR_NOME"] = "REDE GAMA WW";
                            // VENDEDOR_CODIGO is left as loaded here, unlike in team 00028, so the
                            // target grouping in desempenhoEquipesPorCanal sees the original
                            // seller.
                            row["VENDEDOR_NOME"] = "Vendas Rede Gama WW";
                            row["Exibe_Dashboard"] = true;
                        }
                        else if (row["EQUIPE_CODIGO"].ToString().Trim() == "00035")
                        {
                            // This team stays in channel 000020 under code 00035, which
                            // regrasPorEquipe handles in its first team list.
                            row["CANAL_CODIGO"] = "000020";
                            row["META_CATALOGO"] = 'W';
                            row["CANAL_NOME"] = "Grandes Redes WW";
                            row["GERENTE_CODIGO"] = "300000";
                            row["GERENTE_NOME"] = "MARCOS TAVARES";
                            row["EQUIPE_CODIGO"] = "00035";
                            row["EQUIPE_NOME"] = "REDE DELTA/REDE EPSILON WW";
                            row["SUPERVISOR_CODIGO"] = "78001";
                            row["SUPERVISOR_NOME"] = "REDE DELTA/EPSIL WW";
                            row["VENDEDOR_NOME"] = "Vendas Rede Delta/Rede Epsilon WW";
                            row["Exibe_Dashboard"] = true;
                        }
                        else if (row["EQUIPE_CODIGO"].ToString().Trim() == "00029")
                        {
                            row["CANAL_CODIGO"] = "000021";
                            row["META_CATALOGO"] = 'W';
                            // Only this branch also forces VENDA_CATALOGO to W. The catalog check
                            // below then finds it equal to META_CATALOGO and leaves TOTAL_VENDA
                            // alone, and the rollup counts the row as W sales. The new team 00048
                            // is in none of regrasPorEquipe's lists.
                            row["VENDA_CATALOGO"] = "W";
                            row["CANAL_NOME"] = "Grandes Redes WW";
                            row["GERENTE_CODIGO"] = "300000";
                            row["META_MES"] = "0";
                            row["GERENTE_NOME"] = "MARCOS TAVARES";
                            row["EQUIPE_CODIGO"] = "00048";
                            row["EQUIPE_NOME"] = "REDE SIGMA WW";
                            row["SUPERVISOR_CODIGO"] = "078500";
                            row["SUPERVISOR_NOME"] = "REDE SIGMA WW";
                            row["VENDEDOR_NOME"] = "Vendas Rede Sigma WW";
                            row["Exibe_Dashboard"] = false;
                        }
                        else
                        {
                            // Other teams keep their loaded fields and are shown.
                            row["Exibe_Dashboard"] = true;
                        }

                        // Runs for every non-L row of channel 000020, after any relabelling.
                        // Example: a team 00028 row with VENDA_CATALOGO F now has META_CATALOGO W,
                        // so its TOTAL_VENDA becomes "0,01". A row whose META_CATALOGO is T keeps
                        // its total.
                        if (row["VENDA_CATALOGO"].ToString() != row["META_CATALOGO"].ToString())
                        {
                            if (row["META_CATALOGO"].ToString() != "T")
                            {
                                row["TOTAL_VENDA"] = "0,01";
                            }
                        }
                    }
                }
                else if(canal.Equals("000021"))
                {
                    //BLOQUEADOS POR ENQUANTO
                    continue;
                }
                else if (canal.Equals("000022"))
                {
                    // Both outcomes set false, so every channel 000022 row ends up hidden whatever
                    // its catalog.
                    if (venda == "L") 
                    {
                        row["Exibe_Dashboard"] = false;
                    }
                    else
                    {
                        row["Exibe_Dashboard"] = false;
                    }
                }
            }
            // Commits all edits, so every row is Unchanged and the pre-rule values are no longer
            // kept as Original versions. RowState or GetChanges called later won't show these
            // rewrites.
            tableResult.AcceptChanges();
            return tableResult;
        }
        /// <summary>
        /// Fills the LP and WW tally columns from TOTAL_VENDA by team and catalog. It needs the
        /// columns and show flags set by regrasPorCanal, so it must run after it. TOTAL_VENDA is
        /// copied as stored, including the "0,01" written for mismatched channel 000020 rows. Teams
        /// in no list keep both tallies at "0,00".
        /// </summary>
        public DataTable regrasPorEquipe(DataTable tbRegrasPorCanal)
        {
            bool exibeDashboard;
            foreach (DataRow row in tbRegrasPorCanal.Rows)
            {
                string equipeCodigo = row["EQUIPE_CODIGO"].ToString().Trim();
                string venda = row["VENDA_CATALOGO"].ToString().Trim();
                
                // DBNull.ToString gives an empty string, which is the case for channel 000021 and
                // for channels regrasPorCanal doesn't list. The assignment stores true in the row
                // and also yields true for Convert.ToBoolean, so these rows count as shown.
                if (row["Exibe_Dashboard"].ToString() == "") { 
                    exibeDashboard = Convert.ToBoolean(row["Exibe_Dashboard"] = true); 
                }
                else { 
                    // Converts the stored flag text. Text that isn't a boolean form makes
                    // Convert.ToBoolean throw FormatException.
                    exibeDashboard = Convert.ToBoolean(row["Exibe_Dashboard"]); 
                }
                // Codes that appear in both lists (00013 to 00016, 00031 and 00032) are handled by
                // this first group, since the else-if below is only tested when this one fails.
                if (equipeCodigo == "00001" || equipeCodigo == "00002" || equipeCodigo == "00003" ||
                    equipeCodigo == "00004" || equipeCodigo == "00005" || equipeCodigo == "00006" ||
                    equipeCodigo == "00007" || equipeCodigo == "00008" || equipeCodigo == "00009" ||
                    equipeCodigo == "00010" || equipeCodigo == "00011" || equipeCodigo == "00012" ||
                    equipeCodigo == "00013" || equipeCodigo == "00014" || equipeCodigo == "00015" ||
                    equipeCodigo == "00016" || equipeCodigo == "00031" || equipeCodigo == "00032" ||
                    equipeCodigo == "00036" || equipeCodigo == "00035")
                {
                    // W and F sales count only toward WW. Any other catalog counts toward LP, and
                    // also toward WW when the row is shown. Example: team 00005, catalog L,
                    // TOTAL_VENDA "150,00". If shown, both tallies become "150,00". If hidden, LP
                    // is "150,00" and WW stays "0,00".
                    if (venda == "W" || venda == "F")
                    {
                        row["Contabiliza_Marca_WW"] = row["TOTAL_VENDA"];
                    }
                    else
                    {
                        row["Contabiliza_Marca_LP"] = row["TOTAL_VENDA"];
                        if (exibeDashboard)
                        {
                            row["Contabiliza_Marca_WW"] = row["TOTAL_VENDA"];
                        }
                    }
                }
                else if (equipeCodigo == "00017" || equipeCodigo == "00018" || equipeCodigo == "00019" ||
                         equipeCodigo == "00020" || equipeCodigo == "00021" || equipeCodigo == "00022" ||
                         equipeCodigo == "00024" || equipeCodigo == "00027" || equipeCodigo == "00028" ||
                         equipeCodigo == "00029" || equipeCodigo == "00030" || equipeCodigo == "00031" ||
                         equipeCodigo == "00013" || equipeCodigo == "00014" || equipeCodigo == "00015" ||
                         equipeCodigo == "00016" || equipeCodigo == "00032")
                {
                    // Mirror of the first group. L counts only toward LP. Any other catalog counts
                    // toward WW, and also toward LP when the row is shown.
                    if (venda == "L")
                    {
                        row["Contabiliza_Marca_LP"] = row["TOTAL_VENDA"];
                    }
                    else
                    {
                        row["Contabiliza_Marca_WW"] = row["TOTAL_VENDA"];
                        if (exibeDashboard)
                        {
                            row["Contabiliza_Marca_LP"] = row["TOTAL_VENDA"];
                        }
                    }
                }
                else if (equipeCodigo == "00034")
                {
                    // Team 00034 credits just one tally by catalog and ignores the show flag.
                    if (venda == "L")
                    {
                        row["Contabiliza_Marca_LP"] = row["TOTAL_VENDA"];
                    }
                    else
                    {
                        row["Contabiliza_Marca_WW"] = row["TOTAL_VENDA"];
                    }
                }
            }
            // Commits the tally writes as regrasPorCanal does, leaving every row Unchanged.
            tbRegrasPorCanal.AcceptChanges();
            return tbRegrasPorCanal;
        }
        /// <summary>
        /// Totals the prepared table into VW_EQUIPES_RESULTADO records per channel and team. Each
        /// record has catalog sales and tallies as currency text, plus a sales-to-target ratio.
        /// TOTAL_VENDA, META_MES and both tally columns must parse as decimals under the current
        /// thread culture.
        /// </summary>
        public IEnumerable<VW_EQUIPES_RESULTADO> desempenhoEquipesPorCanal(DataTable canaisEquipes)
        {
            List<VW_EQUIPES_RESULTADO> lstCanalEquipesResult = new List<VW_EQUIPES_RESULTADO>();
            // The current thread culture drives ToTitleCase here. It also drives the {0:c}
            // formatting and the Convert.ToDecimal parsing of text such as "0,00" below.
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Team code of the last group built. It starts empty, so the first row opens a group
            // unless its own team code is empty.
            string codEquipe = string.Empty;
            // Seller code last counted toward totalMeta. It keeps its value from one group to the
            // next.
            string codVendedor = string.Empty;
            decimal vendaLP = 0;
            decimal vendaWW = 0;
            decimal vendaFS = 0;
            decimal totalMeta = 0;
            decimal totalMarcaLP = 0;
            decimal totalMarcaWW = 0;
            // Rows are visited in manager order. A group is built whenever the team code differs
            // from that of the last group. A team whose rows are split by other teams' rows in
            // this order is summed again each time it reappears.
            foreach (DataRow row in canaisEquipes.Select("", "GERENTE_CODIGO ASC")) //OBRIGATORIO
            {
                if (!codEquipe.Trim().Equals(row["EQUIPE_CODIGO"].ToString().Trim()))
                {
                    // The group takes every row with this row's channel and team, not just
                    // adjacent ones. For example, team 00033 rows moved to 000021 form one group,
                    // and its L rows left in 000020 form another.
                    string criteria = "CANAL_CODIGO = '" + row["CANAL_CODIGO"].ToString() + "' AND EQUIPE_CODIGO = '" + row["EQUIPE_CODIGO"] + "'";
                    DataRow[] rowFilter = canaisEquipes.Select(criteria);
                    foreach (DataRow rowEquipe in rowFilter)
                    {
                        // Sales are summed per catalog. Rows with another catalog add nothing here
                        // but still add to the tallies below.
                        switch (rowEquipe["VENDA_CATALOGO"].ToString())
                        {
                            case "L":
                                vendaLP += Convert.ToDecimal(rowEquipe["TOTAL_VENDA"]);
                                break;
                            case "W":
                                vendaWW += Convert.ToDecimal(rowEquipe["TOTAL_VENDA"]);
                                break;
                            case "F":
                                vendaFS += Convert.ToDecimal(rowEquipe["TOTAL_VENDA"]);
                                break;
                        }
                        totalMarcaLP += Convert.ToDecimal(rowEquipe["Contabiliza_Marca_LP"]);
                        totalMarcaWW += Convert.ToDecimal(rowEquipe["Contabiliza_Marca_WW"]);
                        // META_MES is added only when the seller differs from the previous counted
                        // row, so consecutive rows of one seller count one target. Example:
                        // sellers A, A, B with META_MES 1000, 1000 and 500 give totalMeta 1500.
                        if (codVendedor != rowEquipe["VENDEDOR_CODIGO"].ToString()) //OBRIGATORIOOOO
                        {
                            codVendedor = rowEquipe["VENDEDOR_CODIGO"].ToString();
                            if (rowEquipe["META_MES"] != DBNull.Value) { totalMeta += Convert.ToDecimal(rowEquipe["META_MES"]); }
                            else { totalMeta += Convert.ToDecimal("0,01"); }//Se a marca nao tiver meta, forço o 0,01
                        }
                    }
                    VW_EQUIPES_RESULTADO vwCanalEquipesResult = new VW_EQUIPES_RESULTADO();
                    // Catalog L sales go to TT_CTG_DORDEFEN, W to TT_CTG_VELVATO and F to
                    // TT_CTG_BRITEVO. TT_CTGs_VENDA is the sum of the three.
                    vwCanalEquipesResult.TT_CTG_DORDEFEN = String.Format("{0:c}", vendaLP);
                    vwCanalEquipesResult.TT_CTG_VELVATO = String.Format("{0:c}", vendaWW);
                    vwCanalEquipesResult.TT_CTG_BRITEVO = String.Format("{0:c}", vendaFS);
                    vwCanalEquipesResult.TT_CTGs_VENDA = String.Format("{0:c}", vendaLP + vendaWW + vendaFS);
                    vwCanalEquipesResult.TT_META_MES = String.Format("{0:c}", totalMeta);
                    vwCanalEquipesResult.TT_MARCA_LP = String.Format("{0:c}", totalMarcaLP);
                    vwCanalEquipesResult.TT_MARCA_WW = String.Format("{0:c}", totalMarcaWW);
                    // A plain ratio, not scaled by 100. Sales of 1500 against a target of 2000
                    // give 0.75. A zero or negative target gives 0 instead of dividing.
                    if (totalMeta > 0) { vwCanalEquipesResult.PERC_STATUS_META = ((vendaLP + vendaWW + vendaFS) / totalMeta); }
                    else { vwCanalEquipesResult.PERC_STATUS_META = 0; }
                    // Identity fields come from the row that opened the group.
                    vwCanalEquipesResult.COD_GERENTE_CANAL = row["GERENTE_CODIGO"].ToString();
                    // Lowercased first because ToTitleCase leaves words in all capitals unchanged.
                    vwCanalEquipesResult.NOME_GERENTE_CANAL = ci.TextInfo.ToTitleCase(row["GERENTE_NOME"].ToString().ToLower());
                    vwCanalEquipesResult.COD_CANAL = row["CANAL_CODIGO"].ToString();
                    // Example: "GRANDES REDES WW" becomes "Grandes Redes Ww".
                    vwCanalEquipesResult.NOME_CANAL = ci.TextInfo.ToTitleCase(row["CANAL_NOME"].ToString().ToLower());
                    vwCanalEquipesResult.COD_EQUIPE = row["EQUIPE_CODIGO"].ToString();
                    vwCanalEquipesResult.NOME_EQUIPE = ci.TextInfo.ToTitleCase(row["EQUIPE_NOME"].ToString().ToLower());
                    vwCanalEquipesResult.COD_SUPERVISOR_EQUIPE = row["SUPERVISOR_CODIGO"].ToString();
                    // The supervisor name is kept as stored, not title-cased.
                    vwCanalEquipesResult.NOME_SUPERVISOR_EQUIPE = row["SUPERVISOR_NOME"].ToString();
                    // A new record is dropped when an existing one has the same channel, manager
                    // and team and identical target, W and L currency strings. A team summed again
                    // when it reappears in the sort order produces the same strings, so this drops
                    // the repeat.
                    bool isAdd = true;
                    foreach (VW_EQUIPES_RESULTADO item in lstCanalEquipesResult)
                    {
                        if (item.COD_CANAL == vwCanalEquipesResult.COD_CANAL && item.COD_GERENTE_CANAL == vwCanalEquipesResult.COD_GERENTE_CANAL && item.COD_EQUIPE == vwCanalEquipesResult.COD_EQUIPE &&
                            item.TT_META_MES == vwCanalEquipesResult.TT_META_MES && item.TT_CTG_VELVATO == vwCanalEquipesResult.TT_CTG_VELVATO &&
                            item.TT_CTG_DORDEFEN == vwCanalEquipesResult.TT_CTG_DORDEFEN)
                        {
                            isAdd = false;
                            break;
                        }
                    }
                    if (isAdd) { lstCanalEquipesResult.Add(vwCanalEquipesResult); }
                    // Accumulators are zeroed before the next group starts.
                    vendaLP = 0;
                    vendaWW = 0;
                    vendaFS = 0;
                    totalMeta = 0;
                    totalMarcaLP = 0;
                    totalMarcaWW = 0;
                    // Stored untrimmed. The group test trims both sides.
                    codEquipe = row["EQUIPE_CODIGO"].ToString();
                }
            }

            return lstCanalEquipesResult;
        }
    }
    /// <summary>
    /// Holds a monthly sales figure and a catalog code as strings, with no logic.
    /// </summary>
    public class VW_A_FATURAR_MARCAS
    {
        private string _VENDAS_MES;
        private string _CATALOGO;
        public string VENDAS_MES
        {
            get { return _VENDAS_MES; }
            set { _VENDAS_MES = value; }
        }
        public string CATALOGO
        {
            get { return _CATALOGO; }
            set { _CATALOGO = value; }
        } 
    }
    /// <summary>
    /// Result record built by desempenhoEquipesPorCanal. TT_ members hold currency-formatted text
    /// and PERC_STATUS_META a decimal ratio. That method doesn't set EXIBE_DASHBOARD, so it stays
    /// null there.
    /// </summary>
    public class VW_EQUIPES_RESULTADO
    {
        private string _TT_CTG_DORDEFEN;
        private string _TT_CTG_VELVATO;
        private string _TT_CTG_BRITEVO;
        private string _TT_CTGs_VENDA;
        private string _TT_META_MES;
        private string _TT_MARCA_LP;
        private string _TT_MARCA_WW;
        /// <summary>
        /// Sales divided by target, for example 0.75, or 0 when the target isn't positive.
        /// </summary>
        private decimal _PERC_STATUS_META;
        private string _COD_CANAL;
        private string _NOME_CANAL;
        private string _COD_GERENTE_CANAL;
        private string _NOME_GERENTE_CANAL;
        private string _COD_EQUIPE;
        private string _NOME_EQUIPE;
        private string _COD_SUPERVISOR_EQUIPE;
        private string _NOME_SUPERVISOR_EQUIPE;
        private string _EXIBE_DASHBOARD;
        public string TT_CTG_DORDEFEN
        {
            get { return _TT_CTG_DORDEFEN; }
            set { _TT_CTG_DORDEFEN = value; }
        }
        public string TT_CTG_VELVATO
        {
            get { return _TT_CTG_VELVATO; }
            set { _TT_CTG_VELVATO = value; }
        }
        public string TT_CTG_BRITEVO
        {
            get { return _TT_CTG_BRITEVO; }
            set { _TT_CTG_BRITEVO = value; }
        }
        public string TT_CTGs_VENDA
        {
            get { return _TT_CTGs_VENDA; }
            set { _TT_CTGs_VENDA = value; }
        }
        public string TT_META_MES
        {
            get { return _TT_META_MES; }
            set { _TT_META_MES = value; }
        }
        public string TT_MARCA_LP
        {
            get { return _TT_MARCA_LP; }
            set { _TT_MARCA_LP = value; }
        }
        public string TT_MARCA_WW
        {
            get { return _TT_MARCA_WW; }
            set { _TT_MARCA_WW = value; }
        }
        public decimal PERC_STATUS_META
        {
            get { return _PERC_STATUS_META; }
            set { _PERC_STATUS_META = value; }
        }
        public string COD_CANAL
        {
            get { return _COD_CANAL; }
            set { _COD_CANAL = value; }
        }
        public string NOME_CANAL
        {
            get { return _NOME_CANAL; }
            set { _NOME_CANAL = value; }
        }
        public string COD_GERENTE_CANAL
        {
            get { return _COD_GERENTE_CANAL; }
            set { _COD_GERENTE_CANAL = value; }
        }
        public string NOME_GERENTE_CANAL
        {
            get { return _NOME_GERENTE_CANAL; }
            set { _NOME_GERENTE_CANAL = value; }
        }
        public string COD_EQUIPE
        {
            get { return _COD_EQUIPE; }
            set { _COD_EQUIPE = value; }
        }
        public string NOME_EQUIPE
        {
            get { return _NOME_EQUIPE; }
            set { _NOME_EQUIPE = value; }
        }
        public string COD_SUPERVISOR_EQUIPE
        {
            get { return _COD_SUPERVISOR_EQUIPE; }
            set { _COD_SUPERVISOR_EQUIPE = value; }
        }
        public string NOME_SUPERVISOR_EQUIPE
        {
            get { return _NOME_SUPERVISOR_EQUIPE; }
            set { _NOME_SUPERVISOR_EQUIPE = value; }
        }
        public string EXIBE_DASHBOARD
        {
            get { return _EXIBE_DASHBOARD; }
            set { _EXIBE_DASHBOARD = value; }
        }
    }
    /// <summary>
    /// String holder for team figures against targets. It has the same members as
    /// VW_EQUIPES_LP_CONSOLIDADO and no logic.
    /// </summary>
    public class VW_EQUIPES_X_METAS
    {
        private string _GRP_REP;
        private string _ACA_DESCRI;
        private string _COD_GERENTE;
        private string _NOME_GERENTE;
        private string _CATALOGOS_GERENTES;
        private string _TOTAL_VENDA;
        private string _PERC_META;
        private string _TOTAL_META;
        private string _ORDENA;

        public string GRP_REP
        {
            get { return _GRP_REP; }
            set { _GRP_REP = value; }
        }
        public string ACA_DESCRI
        {
            get { return _ACA_DESCRI; }
            set { _ACA_DESCRI = value; }
        }
        public string COD_GERENTE
        {
            get { return _COD_GERENTE; }
            set { _COD_GERENTE = value; }
        }
        public string NOME_GERENTE
        {
            get { return _NOME_GERENTE; }
            set { _NOME_GERENTE = value; }
        }
        public string CATALOGOS_GERENTES
        {
            get { return _CATALOGOS_GERENTES; }
            set { _CATALOGOS_GERENTES = value; }
        }
        public string TOTAL_VENDA
        {
            get { return _TOTAL_VENDA; }
            set { _TOTAL_VENDA = value; }
        }
        public string PERC_META
        {
            get { return _PERC_META; }
            set { _PERC_META = value; }
        }
        public string TOTAL_META
        {
            get { return _TOTAL_META; }
            set { _TOTAL_META = value; }
        }
        public string ORDENA
        {
            get { return _ORDENA; }
            set { _ORDENA = value; }
        }
    }
    /// <summary>
    /// String holder with the same members as VW_EQUIPES_X_METAS, with no logic.
    /// </summary>
    public class VW_EQUIPES_LP_CONSOLIDADO
    {
        private string _GRP_REP;
        private string _ACA_DESCRI;
        private string _COD_GERENTE;
        private string _NOME_GERENTE;
        private string _CATALOGOS_GERENTES;
        private string _TOTAL_VENDA;
        private string _PERC_META;
        private string _TOTAL_META;
        private string _ORDENA;

        public string GRP_REP
        {
            get { return _GRP_REP; }
            set { _GRP_REP = value; }
        }
        public string ACA_DESCRI
        {
            get { return _ACA_DESCRI; }
            set { _ACA_DESCRI = value; }
        }
        public string COD_GERENTE
        {
            get { return _COD_GERENTE; }
            set { _COD_GERENTE = value; }
        }
        public string NOME_GERENTE
        {
            get { return _NOME_GERENTE; }
            set { _NOME_GERENTE = value; }
        }
        public string CATALOGOS_GERENTES
        {
            get { return _CATALOGOS_GERENTES; }
            set { _CATALOGOS_GERENTES = value; }
        }
        public string TOTAL_VENDA
        {
            get { return _TOTAL_VENDA; }
            set { _TOTAL_VENDA = value; }
        }
        public string PERC_META
        {
            get { return _PERC_META; }
            set { _PERC_META = value; }
        }
        public string TOTAL_META
        {
            get { return _TOTAL_META; }
            set { _TOTAL_META = value; }
        }
        public string ORDENA
        {
            get { return _ORDENA; }
            set { _ORDENA = value; }
        }
    }
    /// <summary>
    /// Holds one invoiced sales figure as text.
    /// </summary>
    public class VW_VENDAS_FATURADAS
    {
        private string _VENDAS_FATURADAS;

        public string VENDAS_FATURADAS
        {
            get { return _VENDAS_FATURADAS; }
            set { _VENDAS_FATURADAS = value; }
        }
    }
    /// <summary>
    /// Holds one to-be-invoiced sales figure as text.
    /// </summary>
    public class VW_VENDAS_A_FATURAR
    {
        private string _VENDAS_A_FATURAR;
        public string VENDAS_A_FATURAR
        {
            get { return _VENDAS_A_FATURAR; }
            set { _VENDAS_A_FATURAR = value; }
        }
    }
    /// <summary>
    /// String holder for a manager ranking row: code, name, catalogs, quantity, sales, target and
    /// ordering key.
    /// </summary>
    public class VW_RANKING_LP_GERENTES
    {
        private string _COD_GERENTE;
        private string _NOME_GERENTE;
        private string _CATALOGOS_GERENTES;
        private string _TOTAL_QTD;
        private string _TOTAL_VENDA;
        private string _PERC_META;
        private string _ORDENA;
        private string _TOTAL_META;
        public string COD_GERENTE
        {
            get { return _COD_GERENTE; }
            set { _COD_GERENTE = value; }
        }
        public string NOME_GERENTE
        {
            get { return _NOME_GERENTE; }
            set { _NOME_GERENTE = value; }
        }
        public string CATALOGOS_GERENTES
        {
            get { return _CATALOGOS_GERENTES; }
            set { _CATALOGOS_GERENTES = value; }
        }
        public string TOTAL_QTD
        {
            get { return _TOTAL_QTD; }
            set { _TOTAL_QTD = value; }
        }
        public string TOTAL_VENDA
        {
            get { return _TOTAL_VENDA; }
            set { _TOTAL_VENDA = value; }
        }
        public string PERC_META
        {
            get { return _PERC_META; }
            set { _PERC_META = value; }
        }
        public string ORDENA
        {
            get { return _ORDENA; }
            set { _ORDENA = value; }
        }
        public string TOTAL_META
        {
            get { return _TOTAL_META; }
            set { _TOTAL_META = value; }
        }
    }
}
