/*
 * Builds seller sales-versus-goal data from Oracle tables in the PRDP11 schema and returns it in
 * view-model form. Three methods run fixed SQL that totals sales per seller and product catalog,
 * attaches team, channel, manager, supervisor and the current month's goal, and drops sellers
 * whose goal is zero. They differ only in where sales come from: invoices so far this month,
 * invoices dated today, or released order items not yet invoiced. Each passes the resulting
 * DataTable through regrasComerciais, calling regrasPorCanal and then desempenhoEquipesPorCanal,
 * with regrasPorEquipe in between only for the month-to-date view. A fourth method sums this
 * month's invoiced sales for a caller-given list of catalogs, using bound parameters, and returns
 * that total as a currency string. Every date comes from the database clock SYSDATE, not from the
 * application server.
 */
using DBC.DataHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace SolmeNix.Models
{
    /// <summary>
    /// Keeps no query state between calls. Each method builds its SQL text locally and runs it
    /// through GenericDataBaseOracle.ExecuterCommandOracle, called on the type name. Only the two
    /// fields at the bottom belong to an instance.
    /// </summary>
    public class DBoracol
    {

        /// <summary>
        /// APP  --  TOTAL POR EQUIPE (VENDEDORES)
        /// </summary>
        public IEnumerable<VW_EQUIPES_RESULTADO> VW_EQUIPE_RESULTADO(String marca)
        {
            // The RESULTADO_VENDAS view stacks five branches with UNION ALL: invoice lines and
            // their returns for the 030 tables, the same pair for the 080 tables, and invoice
            // lines alone for the 100 tables. The 100 branch has no order join and no operation
            // filter. Dates are compared as YYYYMMDD strings from TRUNC(SYSDATE,'MM') to today, so
            // on day 17 the range runs from day 01 to day 17. Fixed-width strings sort in the same
            // order as the dates they hold. Every table is filtered on D_E_L_E_T_ = ' ', so rows
            // with any other marker never count.
            var strOCL = @"SELECT * FROM 
	        (	
		        SELECT 
			        /*+INDEX*/ 
			        NVL(CAD_PRODUTOS.B1_XCATALO, '-') AS VENDA_CATALOGO , 
			        NVL(SUM(VALOR_TOTAL), 0)          AS TOTAL_VENDA , 
			        NVL(METAS.CT_XSTATUS, '-')        AS META_CATALOGO , 
			        NVL(METAS.VALOR, 0)               AS META_MES , 
			        CANAIS.ADK_COD                    AS CANAL_CODIGO , 
			        CANAIS.ADK_NOME                   AS CANAL_NOME , 
			        GERENTE.A3_COD                    AS GERENTE_CODIGO , 
			        GERENTE.A3_NOME                   AS GERENTE_NOME , 
			        EQUIPES.ACA_GRPREP                AS EQUIPE_CODIGO , 
			        EQUIPES.ACA_DESCRI                AS EQUIPE_NOME , 
			        SUPERVISOR.A3_COD                 AS SUPERVISOR_CODIGO , 
			        SUPERVISOR.A3_NREDUZ              AS SUPERVISOR_NOME , 
			        VENDEDORES.A3_COD                 AS VENDEDOR_CODIGO , 
			        VENDEDORES.A3_NOME                AS VENDEDOR_NOME 
		        FROM 
			        PRDP11.SA3030 VENDEDORES 
			        /*-- RESULTADO VENDAS NO PERIODO*/ 
			        LEFT JOIN 
			        (
				        SELECT 
					        SF2.F2_DOC, 
					        SD2.D2_EMISSAO, 
					        D2_TOTAL     AS VALOR_TOTAL, 
					        SF2.F2_VEND1 AS VENDEDOR, 
					        SD2.D2_COD   AS CODIGO 
				        FROM 
					        PRDP11.SD2030 SD2 
					        INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
						        AND SF2.F2_DOC     = SD2.D2_DOC 
						        AND SF2.F2_SERIE   = SD2.D2_SERIE 
						        AND SF2.D_E_L_E_T_ = ' ' 
					        LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
						        AND C6_PRODUTO       = D2_COD 
						        AND C6_NUM           = D2_PEDIDO 
						        AND C6_ITEM          = D2_ITEMPV 
						        AND C6_SERIE         = D2_SERIE 
						        AND SC6.D_E_L_E_T_  = ' ' 
				        WHERE 
					        SD2.D_E_L_E_T_ = ' ' 
					        AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'), 'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
					        --AND ( SC6.C6_TPOPER      IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
					        OR TRIM (SC6.C6_TPOPER) IS NULL)
                        UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD1.D1_DTDIGIT, 
			                (D1_TOTAL - D1_VALDESC) * -1 AS VALOR_TOTAL, 
			                SF2.F2_VEND1                 AS VENDEDOR, 
			                SD2.D2_COD                   AS CODIGO 
		                FROM 
			                PRDP11.SD2030 SD2 
			                INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
			                    AND SF2.F2_DOC     = SD2.D2_DOC 
			                    AND SF2.F2_SERIE   = SD2.D2_SERIE 
			                    AND SF2.D_E_L_E_T_ = ' ' 
			                INNER JOIN PRDP11.SD1030 SD1 ON SD1.D1_FILIAL                    = SD2.D2_FILIAL 
				                AND SD1.D1_NFORI                    = SD2.D2_DOC 
				                AND SD1.D1_TIPO                     = 'D' 
				                AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
				                AND SD1.D1_LOJA                     = SD2.D2_LOJA 
				                AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
				                AND SD1.D_E_L_E_T_                  = ' ' 
			                LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
				                AND C6_NUM           = D2_PEDIDO 
				                AND C6_ITEM          = D2_ITEMPV 
				                AND C6_PRODUTO       = D2_COD 
				                AND C6_SERIE         = D2_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD1.D1_DTDIGIT BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39') 
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63)
                            OR TRIM (SC6.C6_TPOPER) IS NULL ) 
			                AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033', '122', '167', '182', '183','195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD2.D2_EMISSAO, 
			                NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1      AS VENDEDOR, 
			                SD2.D2_COD        AS CODIGO 
		                FROM 
			                PRDP11.SD2080 SD2 
			                INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE   = SD2.D2_SERIE 
				                AND SF2.F2_DOC     = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_ = ' ' 
			                LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
				                AND D2_PEDIDO        = C6_NUM 
				                AND D2_ITEMPV        = C6_ITEM 
				                AND D2_COD           = C6_PRODUTO 
				                AND D2_SERIE         = C6_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39') 
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63)
			                OR TRIM (SC6.C6_TPOPER) IS NULL ) 
		                UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD1.D1_DTDIGIT, 
			                NVL ((D1_TOTAL - D1_VALDESC) * -1, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1                          AS VENDEDOR, 
			                SD2.D2_COD                            AS CODIGO 
		                FROM 
			                PRDP11.SD2080 SD2 
			                INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE   = SD2.D2_SERIE 
				                AND SF2.F2_DOC     = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_ = ' ' 
			                INNER JOIN PRDP11.SD1080 SD1 ON SD1.D_E_L_E_T_                   = ' ' 
				                AND SD1.D1_FILIAL                   = SD2.D2_FILIAL 
				                AND SD1.D1_NFORI                    = SD2.D2_DOC 
				                AND SD1.D1_TIPO                     = 'D' 
				                AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
				                AND SD1.D1_LOJA                     = SD2.D2_LOJA 
				                AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
			                LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
				                AND D2_PEDIDO        = C6_NUM 
				                AND D2_ITEMPV        = C6_ITEM 
				                AND D2_COD           = C6_PRODUTO 
				                AND D2_SERIE         = C6_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD1.D1_DTDIGIT BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
			                OR TRIM (SC6.C6_TPOPER) IS NULL ) 
			                AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033','122', '167', '182', '183', '195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD2.D2_EMISSAO, 
			                NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1      AS VENDEDOR, 
			                SD2.D2_COD        AS CODIGO 
		                FROM 
			                PRDP11.SD2100 SD2 
			                INNER JOIN PRDP11.SF2100 SF2 ON SF2.F2_FILIAL     = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE     = SD2.D2_SERIE 
				                AND SF2.F2_DOC       = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_   = ' ' 
			                WHERE 
				                SD2.D_E_L_E_T_ = ' ' 
				                AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'), 'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			        ) RESULTADO_VENDAS ON RESULTADO_VENDAS.VENDEDOR = VENDEDORES.A3_COD 
			        /*-- EQUIPES*/ 
			        JOIN PRDP11.ACA030 EQUIPES ON EQUIPES.ACA_GRPREP   = VENDEDORES.A3_GRPREP 
				        AND EQUIPES.D_E_L_E_T_ = ' ' 
			        /*-- CANAIS*/ 
			        JOIN PRDP11.ADK030 CANAIS ON CANAIS.ADK_COD      = EQUIPES.ACA_GRPSUP AND CANAIS.D_E_L_E_T_ = ' ' 
			        /*-- GERENTE*/ 
			        JOIN PRDP11.SA3030 GERENTE ON GERENTE.A3_COD       = CANAIS.ADK_RESP AND GERENTE.D_E_L_E_T_ = ' ' 
			        /*--SUPERVIDORES*/ 
			        LEFT JOIN PRDP11.SA3030 SUPERVISOR ON SUPERVISOR.A3_SUPER     = ' ' 
				        AND SUPERVISOR.A3_GEREN    = VENDEDORES.A3_GEREN 
				        AND SUPERVISOR.A3_GRPREP   = VENDEDORES.A3_GRPREP 
				        AND SUPERVISOR.D_E_L_E_T_ = ' ' 
			        /*-- PRODUTOS*/ 
			        LEFT JOIN PRDP11.SB1030 CAD_PRODUTOS ON CAD_PRODUTOS.B1_FILIAL    = ' ' 
				        AND CAD_PRODUTOS.B1_COD      = CODIGO 
				        AND CAD_PRODUTOS.D_E_L_E_T_ = ' '			
			        /*-- METAS*/ 
			        LEFT JOIN ( 
				        (
					        SELECT 
						        SCT.CT_VEND, 
						        SCT.CT_DATA, 
						        SCT.CT_XSTATUS , 
						        SUM(SCT.CT_VALOR) VALOR 
					        FROM 
						        PRDP11.SCT030 SCT 
					        WHERE 
						        SCT.CT_DATA   = ( TO_CHAR(LAST_DAY(SYSDATE), 'YYYYMMDD') ) 
						        AND SCT.D_E_L_E_T_ = ' ' 
					        GROUP BY 
						        SCT.CT_VEND, 
						        SCT.CT_DATA, 
						        SCT.CT_XSTATUS 
				        ) 
			        )  METAS ON METAS.CT_VEND      = VENDEDORES.A3_COD 
			        /*-- FILTROS*/ 
			        WHERE 
				        VENDEDORES.A3_MSBLQL <> ' ' 
				        AND VENDEDORES.D_E_L_E_T_  = ' ' 
                        /*AND EQUIPES.ACA_DESCRI LIKE '%CARR%'*/
                        /*-- GRUPOS*/ 
			        GROUP BY 
				        CAD_PRODUTOS.B1_XCATALO , 
				        METAS.CT_XSTATUS , 
				        METAS.VALOR, 
				        CANAIS.ADK_COD , 
				        CANAIS.ADK_NOME , 
				        GERENTE.A3_COD , 
				        GERENTE.A3_NOME , 
				        EQUIPES.ACA_GRPREP , 
				        EQUIPES.ACA_DESCRI , 
				        SUPERVISOR.A3_COD , 
				        SUPERVISOR.A3_NREDUZ , 
				        VENDEDORES.A3_COD , 
				        VENDEDORES.A3_NOME 
				        /*-- ORDENAÇÃO*/ 
			        ORDER BY 
				        CANAIS.ADK_COD, 
				        EQUIPES.ACA_GRPREP , 
				        SUPERVISOR.A3_COD , 
				        VENDEDORES.A3_COD 
	        )
	        WHERE 
		        META_MES <> 0   ";


            // In the query, inner joins to EQUIPES, CANAIS and GERENTE drop any seller lacking a
            // team, a channel or a manager. LEFT JOINs keep sellers with no sales, supervisor,
            // product or goal; their nulls become '-' or 0 through NVL. Sellers count only when
            // A3_MSBLQL is not a single space, and NULL fails that test too. The outer WHERE
            // META_MES <> 0 then removes every seller without a goal dated the last day of this
            // month. The cast throws InvalidCastException if the helper returns something other
            // than a DataTable.
            var dt = (DataTable)GenericDataBaseOracle.ExecuterCommandOracle(strOCL, CommandType.Text);

            // Each step receives the previous step's output, not dt. The raw rows go through
            // regrasPorCanal first, and only its result reaches the next call.
            var f_dt = regrasComerciais.regrasPorCanal(dt);
            // Only this month-to-date view applies regrasPorEquipe. The daily and to-invoice views
            // go straight from regrasPorCanal to desempenhoEquipesPorCanal.
            var equipe_canal = regrasComerciais.regrasPorEquipe(f_dt);

            // desempenhoEquipesPorCanal turns the adjusted table into the VW_EQUIPES_RESULTADO
            // sequence that this method hands back.
            var dados = regrasComerciais.desempenhoEquipesPorCanal(equipe_canal);

            // Nothing here filters or reorders the sequence. The caller gets exactly what
            // desempenhoEquipesPorCanal produced.
            return dados;

        }


        /// <summary>
        /// APP  --  CONSOLIDADO DO DIA (VENDEDORES)
        /// </summary>
        public IEnumerable<VW_EQUIPES_RESULTADO> APP_DBC_CONSOL_DIA_EQP(String marca)
        {
            // The joins, goals and filters are the same as in VW_EQUIPE_RESULTADO. The difference
            // is that each sales branch matches its date column to TO_CHAR(SYSDATE,'YYYYMMDD'), so
            // only today's documents count. Goals still come from CT_DATA on the last day of the
            // month, which sets one day's TOTAL_VENDA against the whole month's META_MES. The LEFT
            // JOIN to SC6 combined with OR TRIM(C6_TPOPER) IS NULL keeps invoice lines that have
            // no matching order item. It also keeps lines whose operation field is only blanks,
            // because Oracle treats the trimmed empty string as NULL.
            var strOCL = @"SELECT * FROM
            (
	            SELECT
		            /*+INDEX*/
		            NVL(CAD_PRODUTOS.B1_XCATALO, '-') AS VENDA_CATALOGO,
		            NVL(SUM(VALOR_TOTAL), 0)          AS TOTAL_VENDA,
		            NVL(METAS.CT_XSTATUS, '-')        AS META_CATALOGO,
		            NVL(METAS.VALOR, 0)               AS META_MES,
		            CANAIS.ADK_COD                    AS CANAL_CODIGO,
		            CANAIS.ADK_NOME                   AS CANAL_NOME,
		            GERENTE.A3_COD                    AS GERENTE_CODIGO,
		            GERENTE.A3_NOME                   AS GERENTE_NOME,
		            EQUIPES.ACA_GRPREP                AS EQUIPE_CODIGO , 
		            EQUIPES.ACA_DESCRI                AS EQUIPE_NOME , 
		            SUPERVISOR.A3_COD                 AS SUPERVISOR_CODIGO , 
		            SUPERVISOR.A3_NREDUZ              AS SUPERVISOR_NOME , 
		            VENDEDORES.A3_COD                 AS VENDEDOR_CODIGO , 
		            VENDEDORES.A3_NOME                AS VENDEDOR_NOME
	            FROM 
		            PRDP11.SA3030 VENDEDORES 
		            /*-- RESULTADO VENDAS NO PERIODO*/
		            LEFT JOIN
		            (
			            SELECT 
				            SF2.F2_DOC, 
				            SD2.D2_EMISSAO, 
				            D2_TOTAL     AS VALOR_TOTAL, 
				            SF2.F2_VEND1 AS VENDEDOR, 
				            SD2.D2_COD   AS CODIGO
			            FROM 
				            PRDP11.SD2030 SD2
				            INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL
					            AND SF2.F2_DOC     = SD2.D2_DOC 
					            AND SF2.F2_SERIE   = SD2.D2_SERIE 
					            AND SF2.D_E_L_E_T_ = ' ' 
				            LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
					            AND C6_PRODUTO       = D2_COD 
					            AND C6_NUM           = D2_PEDIDO 
					            AND C6_ITEM          = D2_ITEMPV 
					            AND C6_SERIE         = D2_SERIE 
					            AND SC6.D_E_L_E_T_  = ' ' 
			            WHERE 
				            SD2.D_E_L_E_T_ = ' ' 
				            AND SD2.D2_EMISSAO       = TO_CHAR (SYSDATE, 'YYYYMMDD')
				            --AND ( SC6.C6_TPOPER      IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
				            OR TRIM (SC6.C6_TPOPER) IS NULL)
			            UNION ALL
			            SELECT 
				            SF2.F2_DOC, 
				            SD1.D1_DTDIGIT, 
				            (D1_TOTAL - D1_VALDESC) * -1 AS VALOR_TOTAL, 
				            SF2.F2_VEND1                 AS VENDEDOR, 
				            SD2.D2_COD                   AS CODIGO 
			            FROM 
				            PRDP11.SD2030 SD2 
				            INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
					            AND SF2.F2_DOC     = SD2.D2_DOC 
					            AND SF2.F2_SERIE   = SD2.D2_SERIE 
					            AND SF2.D_E_L_E_T_ = ' ' 
				            INNER JOIN PRDP11.SD1030 SD1 ON SD1.D1_FILIAL                    = SD2.D2_FILIAL 
					            AND SD1.D1_NFORI                    = SD2.D2_DOC 
					            AND SD1.D1_TIPO                     = 'D' 
					            AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
					            AND SD1.D1_LOJA                     = SD2.D2_LOJA 
					            AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
					            AND SD1.D_E_L_E_T_                  = ' ' 
				            LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
					            AND C6_NUM           = D2_PEDIDO 
					            AND C6_ITEM          = D2_ITEMPV 
					            AND C6_PRODUTO       = D2_COD 
					            AND C6_SERIE         = D2_SERIE 
					            AND SC6.D_E_L_E_T_  = ' ' 
			            WHERE 
				            SD2.D_E_L_E_T_ = ' ' 
				            AND SD1.D1_DTDIGIT = TO_CHAR(SYSDATE, 'YYYYMMDD')
				            --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER     IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
				            OR TRIM (SC6.C6_TPOPER) IS NULL ) 
				            AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033', '122', '167', '182', '183','195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
			            SELECT 
				            SF2.F2_DOC, 
				            SD2.D2_EMISSAO, 
				            NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
				            SF2.F2_VEND1      AS VENDEDOR, 
				            SD2.D2_COD        AS CODIGO 
			            FROM 
				            PRDP11.SD2080 SD2 
				            INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
					            AND SF2.F2_SERIE   = SD2.D2_SERIE 
					            AND SF2.F2_DOC     = SD2.D2_DOC 
					            AND SF2.D_E_L_E_T_ = ' ' 
				            LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
					            AND D2_PEDIDO        = C6_NUM 
					            AND D2_ITEMPV        = C6_ITEM 
					            AND D2_COD           = C6_PRODUTO 
					            AND D2_SERIE         = C6_SERIE 
					            AND SC6.D_E_L_E_T_  = ' ' 
			            WHERE 
				            SD2.D_E_L_E_T_ = ' '
				            AND SD2.D2_EMISSAO = TO_CHAR(SYSDATE, 'YYYYMMDD')
				            --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
				            OR TRIM (SC6.C6_TPOPER) IS NULL ) 
			            UNION ALL 
			            SELECT 
				            SF2.F2_DOC, 
				            SD1.D1_DTDIGIT, 
				            NVL ((D1_TOTAL - D1_VALDESC) * -1, 0) AS VALOR_TOTAL, 
				            SF2.F2_VEND1                          AS VENDEDOR, 
				            SD2.D2_COD                            AS CODIGO 
			            FROM 
				            PRDP11.SD2080 SD2 
				            INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
					            AND SF2.F2_SERIE   = SD2.D2_SERIE 
					            AND SF2.F2_DOC     = SD2.D2_DOC 
					            AND SF2.D_E_L_E_T_ = ' ' 
				            INNER JOIN PRDP11.SD1080 SD1 ON SD1.D_E_L_E_T_                   = ' ' 
					            AND SD1.D1_FILIAL                   = SD2.D2_FILIAL 
					            AND SD1.D1_NFORI                    = SD2.D2_DOC 
					            AND SD1.D1_TIPO                     = 'D' 
					            AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
					            AND SD1.D1_LOJA                     = SD2.D2_LOJA 
					            AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
				            LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
					            AND D2_PEDIDO        = C6_NUM 
					            AND D2_ITEMPV        = C6_ITEM 
					            AND D2_COD           = C6_PRODUTO 
					            AND D2_SERIE         = C6_SERIE 
					            AND SC6.D_E_L_E_T_  = ' ' 
			            WHERE 
				            SD2.D_E_L_E_T_ = ' ' 
				            AND SD1.d1_dtdigit       = TO_CHAR(SYSDATE, 'YYYYMMDD')
				            --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39') 
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63)
				            OR TRIM (SC6.C6_TPOPER) IS NULL ) 
				            AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033','122', '167', '182', '183', '195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
			            SELECT 
				            SF2.F2_DOC, 
				            SD2.D2_EMISSAO, 
				            NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
				            SF2.F2_VEND1      AS VENDEDOR, 
				            SD2.D2_COD        AS CODIGO 
			            FROM 
				            PRDP11.SD2100 SD2 
				            INNER JOIN PRDP11.SF2100 SF2 ON SF2.F2_FILIAL     = SD2.D2_FILIAL 
					            AND SF2.F2_SERIE     = SD2.D2_SERIE 
					            AND SF2.F2_DOC       = SD2.D2_DOC 
					            AND SF2.D_E_L_E_T_   = ' ' 
				            WHERE 
					            SD2.D_E_L_E_T_ = ' '
				            AND SD2.D2_EMISSAO = TO_CHAR(SYSDATE, 'YYYYMMDD')
                    ) RESULTADO_VENDAS ON RESULTADO_VENDAS.VENDEDOR = VENDEDORES.A3_COD 
		            /*-- EQUIPES*/ 
		            JOIN PRDP11.ACA030 EQUIPES ON EQUIPES.ACA_GRPREP   = VENDEDORES.A3_GRPREP 
			            AND EQUIPES.D_E_L_E_T_ = ' ' 
		            /*-- CANAIS*/ 
		            JOIN PRDP11.ADK030 CANAIS ON CANAIS.ADK_COD      = EQUIPES.ACA_GRPSUP 
			            AND CANAIS.D_E_L_E_T_ = ' ' 
		            /*-- GERENTES*/ 
		            JOIN PRDP11.SA3030 GERENTE ON GERENTE.A3_COD       = CANAIS.ADK_RESP 
			            AND GERENTE.D_E_L_E_T_ = ' ' 
		            /*--SUPERVIDORES*/ 
		            LEFT JOIN PRDP11.SA3030 SUPERVISOR ON SUPERVISOR.A3_SUPER     = ' ' 
			            AND SUPERVISOR.A3_GEREN    = VENDEDORES.A3_GEREN 
			            AND SUPERVISOR.A3_GRPREP   = VENDEDORES.A3_GRPREP 
			            AND SUPERVISOR.D_E_L_E_T_ = ' ' 
		            /*-- PRODUTOS*/ 
		            LEFT JOIN PRDP11.SB1030 CAD_PRODUTOS ON CAD_PRODUTOS.B1_FILIAL    = ' ' 
			            AND CAD_PRODUTOS.B1_COD      = CODIGO 
			            AND CAD_PRODUTOS.D_E_L_E_T_ = ' '			
		            /*-- METAS*/ 
		            LEFT JOIN ( 
			            (
				            SELECT 
					            SCT.CT_VEND, 
					            SCT.CT_DATA, 
					            SCT.CT_XSTATUS , 
					            SUM(SCT.CT_VALOR) VALOR 
				            FROM 
					            PRDP11.SCT030 SCT 
				            WHERE 
					            SCT.CT_DATA   = ( TO_CHAR(LAST_DAY(SYSDATE), 'YYYYMMDD') ) 
					            AND SCT.D_E_L_E_T_ = ' ' 
				            GROUP BY 
					            SCT.CT_VEND, 
					            SCT.CT_DATA, 
					            SCT.CT_XSTATUS 
			            ) 
		            )  METAS ON METAS.CT_VEND      = VENDEDORES.A3_COD 
		            WHERE 
			            VENDEDORES.A3_MSBLQL <> ' ' 
			            AND VENDEDORES.D_E_L_E_T_  = ' '
		            GROUP BY 
			            CAD_PRODUTOS.B1_XCATALO , 
			            METAS.CT_XSTATUS , 
			            METAS.VALOR, 
			            CANAIS.ADK_COD , 
			            CANAIS.ADK_NOME , 
			            GERENTE.A3_COD , 
			            GERENTE.A3_NOME , 
			            EQUIPES.ACA_GRPREP , 
			            EQUIPES.ACA_DESCRI , 
			            SUPERVISOR.A3_COD , 
			            SUPERVISOR.A3_NREDUZ , 
			            VENDEDORES.A3_COD , 
			            VENDEDORES.A3_NOME 
		            ORDER BY 
			            CANAIS.ADK_COD, 
			            EQUIPES.ACA_GRPREP , 
			            SUPERVISOR.A3_COD , 
			            VENDEDORES.A3_COD
            )
            WHERE 
	            META_MES <> 0";

            // Each result row covers one seller, one product catalog value and one goal status,
            // with its summed sales. A seller who sold in two catalogs today comes back as two
            // rows. A seller with no sales today still appears, with VENDA_CATALOGO '-' and
            // TOTAL_VENDA 0, as long as META_MES is non-zero.
            var dt = (DataTable)GenericDataBaseOracle.ExecuterCommandOracle(strOCL, CommandType.Text);

            // Same first step as the month-to-date view. regrasPorCanal works on the raw daily
            // rows.
            var f_dt = regrasComerciais.regrasPorCanal(dt);
            // regrasPorEquipe is not applied in this view. The channel-adjusted table goes
            // directly to desempenhoEquipesPorCanal.
            var dados = regrasComerciais.desempenhoEquipesPorCanal(f_dt);

            // The result keeps the VW_EQUIPES_RESULTADO shape of the other two seller views, so
            // the same consumer can display daily figures.
            return dados;

        }


        /// <summary>
        /// APP  --  PRODUTOS A FATURAR
        /// </summary>
        public IEnumerable<VW_EQUIPES_RESULTADO> APP_DBC_A_FATURAR()
        {
            // Sales here come from SC9 release lines, not from invoices. The query keeps lines
            // whose C9_DATALIB falls between the first of the month and today, with C9_BLEST,
            // C9_BLCRED and C9_NFISCAL all blank and C9_QTDLIB above 0. The TES on the order item
            // must also map in SF4 to F4_DUPLIC = 'S'. The view sums C6_VALOR per B1_XCATALO and
            // C5_VEND1. Its join to SB1030 is an inner join, so items without a product record
            // drop out, whereas the invoice views keep them as '-'.
            var strOCL = @"SELECT * FROM
            (
	            SELECT
		            /*+INDEX*/
		            NVL(CATALOGO, '-')         AS VENDA_CATALOGO,
		            NVL(SUM(VALOR_TOTAL), 0)    AS TOTAL_VENDA,
		            NVL(METAS.CT_XSTATUS, '-') AS META_CATALOGO,
		            NVL(METAS.VALOR, 0)   AS META_MES,
		            CANAIS.ADK_COD             AS CANAL_CODIGO,
		            CANAIS.ADK_NOME            AS CANAL_NOME,
		            GERENTE.A3_COD             AS GERENTE_CODIGO,
		            GERENTE.A3_NOME            AS GERENTE_NOME,
		            EQUIPES.ACA_GRPREP         AS EQUIPE_CODIGO,
		            EQUIPES.ACA_DESCRI         AS EQUIPE_NOME,
		            SUPERVISOR.A3_COD          AS SUPERVISOR_CODIGO,
		            SUPERVISOR.A3_NREDUZ       AS SUPERVISOR_NOME,
		            VENDEDORES.A3_COD          AS VENDEDOR_CODIGO,
		            VENDEDORES.A3_NOME         AS VENDEDOR_NOME
	            FROM 
		            PRDP11.SA3030 VENDEDORES
		            /*-- RESULTADO VENDAS NO PERIODO*/
		            LEFT JOIN
		            (
			            SELECT
				            /*+ INDEX */
				            SUM(C6_VALOR)  AS VALOR_TOTAL,
				            SB1.B1_XCATALO AS CATALOGO,
				            SC5.C5_VEND1   AS VENDEDOR
			            FROM 
				            PRDP11.SC9030 SC9
				            JOIN PRDP11.SC5030 SC5 ON SC5.C5_FILIAL = SC9.C9_FILIAL
					            AND SC5.C5_NUM   = SC9.C9_PEDIDO
				            JOIN PRDP11.SC6030 SC6 ON SC6.C6_FILIAL    = SC9.C9_FILIAL
					            AND SC6.C6_NUM      = SC9.C9_PEDIDO
					            AND SC6.C6_ITEM     = SC9.C9_ITEM
					            AND SC6.D_E_L_E_T_ = ' '
				            JOIN PRDP11.SF4030 SF4 ON SF4.F4_CODIGO    = SC6.C6_TES
					            AND SF4.D_E_L_E_T_ = ' '
				            JOIN PRDP11.SB1030 SB1 ON SB1.B1_COD       = SC9.C9_PRODUTO
					            AND SB1.B1_FILIAL   = ' '
					            AND SB1.D_E_L_E_T_ = ' '
			            WHERE 
				            SC9.C9_DATALIB BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD')
				            AND SC9.C9_BLEST   = ' '
				            AND SC9.C9_BLCRED  = ' '
				            AND SC9.C9_QTDLIB  > 0
				            AND SF4.F4_DUPLIC  = 'S'
				            AND SC9.C9_NFISCAL = ' '
				            AND SC9.D_E_L_E_T_ = ' '
			            GROUP BY 
				            B1_XCATALO,
				            SC5.C5_VEND1
		            ) RESULTADO_VENDAS ON RESULTADO_VENDAS.VENDEDOR = VENDEDORES.A3_COD
		            /*-- EQUIPES*/
		            JOIN PRDP11.ACA030 EQUIPES ON EQUIPES.ACA_GRPREP   = VENDEDORES.A3_GRPREP
			            AND EQUIPES.D_E_L_E_T_ = ' '
		            /*-- CANAIS*/
		            JOIN PRDP11.ADK030 CANAIS ON CANAIS.ADK_COD      = EQUIPES.ACA_GRPSUP
			            AND CANAIS.D_E_L_E_T_ = ' '
		            /*-- GERENTES*/
		            JOIN PRDP11.SA3030 GERENTE ON GERENTE.A3_COD       = CANAIS.ADK_RESP
			            AND GERENTE.D_E_L_E_T_ = ' '
		            /*--SUPERVIDORES*/
		            LEFT JOIN PRDP11.SA3030 SUPERVISOR ON SUPERVISOR.A3_SUPER     = ' '
			            AND SUPERVISOR.A3_GEREN    = VENDEDORES.A3_GEREN
			            AND SUPERVISOR.A3_GRPREP   = VENDEDORES.A3_GRPREP
			            AND SUPERVISOR.D_E_L_E_T_ = ' '
		            /*-- METAS*/
		            LEFT JOIN (
			            (
				            SELECT 
					            SCT.CT_VEND,
					            SCT.CT_DATA,
					            SCT.CT_XSTATUS ,
					            SUM(SCT.CT_VALOR) VALOR
				            FROM 
					            PRDP11.SCT030 SCT
				            WHERE 
					            SCT.CT_DATA   = ( TO_CHAR(LAST_DAY(SYSDATE), 'YYYYMMDD') )
					            AND SCT.D_E_L_E_T_ = ' '
				            GROUP BY 
					            SCT.CT_VEND,
					            SCT.CT_DATA,
					            SCT.CT_XSTATUS
			            ) 
		            ) METAS ON METAS.CT_VEND = VENDEDORES.A3_COD
	            WHERE
		            VENDEDORES.A3_MSBLQL <> ' '
		            AND VENDEDORES.D_E_L_E_T_  = ' '
	            GROUP BY 
		            CATALOGO,
		            METAS.CT_XSTATUS,
		            METAS.valor,
		            CANAIS.ADK_COD,
		            CANAIS.ADK_NOME,
		            GERENTE.A3_COD,
		            GERENTE.A3_NOME,
		            EQUIPES.ACA_GRPREP,
		            EQUIPES.ACA_DESCRI,
		            SUPERVISOR.A3_COD,
		            SUPERVISOR.A3_NREDUZ,
		            VENDEDORES.A3_COD,
		            VENDEDORES.A3_NOME
	            ORDER BY 
		            CANAIS.ADK_COD,
		            EQUIPES.ACA_GRPREP,
		            SUPERVISOR.A3_COD,
		            VENDEDORES.A3_COD
            )
            WHERE 
	            META_MES <> 0";

            // The team, channel, manager, supervisor and goal joins and the META_MES <> 0 filter
            // match the invoice views. The outer SUM adds up the per-seller, per-catalog totals
            // already grouped inside RESULTADO_VENDAS.
            var dt = (DataTable)GenericDataBaseOracle.ExecuterCommandOracle(strOCL, CommandType.Text);

            // regrasPorCanal receives the to-invoice rows in the same column layout as the invoice
            // views, because the SELECT aliases are identical.
            var f_dt = regrasComerciais.regrasPorCanal(dt);
            // As in the daily view, no team-rule step sits between the channel rules and
            // desempenhoEquipesPorCanal.
            var dados = regrasComerciais.desempenhoEquipesPorCanal(f_dt);

            // The output is the same VW_EQUIPES_RESULTADO shape, with TOTAL_VENDA holding
            // released-but-uninvoiced value instead of invoiced sales.
            return dados;

        }

        /// <summary>
        /// APP  --  VENDAS FATURADAS NO MES (CATALOGOS)
        /// </summary>
        public IEnumerable<VW_VENDAS_FATURADAS> APP_DBC_FATURAMENTO(String catalogo)
        {
            // The list always ends up holding exactly one item: the formatted grand total.
            List<VW_VENDAS_FATURADAS> listResult = new List<VW_VENDAS_FATURADAS>();

            // cada catálogo da lista ('L','W','F') vai como parâmetro
            var parametros = new Dictionary<string, object>();
            // Each comma-separated piece becomes its own bind parameter, duplicates included. A
            // null catalogo makes Split throw NullReferenceException before any SQL runs.
            foreach (string item in catalogo.Split(','))
            {
                // The name comes from the current count, so the keys are CATALOGO0, CATALOGO1 and
                // so on, and never collide even when values repeat. Trim() and then Trim('\'')
                // strip spaces and single quotes. For example, "'L', 'W','F'" yields L, W and F
                // under CATALOGO0, CATALOGO1 and CATALOGO2.
                parametros.Add("CATALOGO" + parametros.Count, item.Trim().Trim('\''));
            }

            // The five sales branches, their month-to-date range and the negated returns match
            // those in VW_EQUIPE_RESULTADO. A return line (SD1 with D1_TIPO 'D') is tied to its
            // invoice line by D1_NFORI, client, store and the last two characters of the trimmed
            // item numbers, so '0003' and '03' both match on '03'. Returns whose D1_TES is in the
            // listed codes are not subtracted. A return of 100 with a discount of 10 subtracts 90.
            // There is no seller join, so sales by every seller count, filtered only by the
            // product's catalog.
            var strOCL = @"SELECT 
		        NVL(SUM(RESULTADO_VENDAS.VALOR_TOTAL), 0) AS VENDAS_FATURADAS 
	        FROM 
			        (
				        SELECT 
					        SF2.F2_DOC, 
					        SD2.D2_EMISSAO, 
					        D2_TOTAL     AS VALOR_TOTAL, 
					        SF2.F2_VEND1 AS VENDEDOR, 
					        SD2.D2_COD   AS CODIGO 
				        FROM 
					        PRDP11.SD2030 SD2 
					        INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
						        AND SF2.F2_DOC     = SD2.D2_DOC 
						        AND SF2.F2_SERIE   = SD2.D2_SERIE 
						        AND SF2.D_E_L_E_T_ = ' ' 
					        LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
						        AND C6_PRODUTO       = D2_COD 
						        AND C6_NUM           = D2_PEDIDO 
						        AND C6_ITEM          = D2_ITEMPV 
						        AND C6_SERIE         = D2_SERIE 
						        AND SC6.D_E_L_E_T_  = ' ' 
				        WHERE 
					        SD2.D_E_L_E_T_ = ' ' 
					        AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'), 'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
					        --AND ( SC6.C6_TPOPER      IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
					        OR TRIM (SC6.C6_TPOPER) IS NULL)
                        UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD1.D1_DTDIGIT, 
			                (D1_TOTAL - D1_VALDESC) * -1 AS VALOR_TOTAL, 
			                SF2.F2_VEND1                 AS VENDEDOR, 
			                SD2.D2_COD                   AS CODIGO 
		                FROM 
			                PRDP11.SD2030 SD2 
			                INNER JOIN PRDP11.SF2030 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
			                    AND SF2.F2_DOC     = SD2.D2_DOC 
			                    AND SF2.F2_SERIE   = SD2.D2_SERIE 
			                    AND SF2.D_E_L_E_T_ = ' ' 
			                INNER JOIN PRDP11.SD1030 SD1 ON SD1.D1_FILIAL                    = SD2.D2_FILIAL 
				                AND SD1.D1_NFORI                    = SD2.D2_DOC 
				                AND SD1.D1_TIPO                     = 'D' 
				                AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
				                AND SD1.D1_LOJA                     = SD2.D2_LOJA 
				                AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
				                AND SD1.D_E_L_E_T_                  = ' ' 
			                LEFT JOIN PRDP11.SC6030 SC6 ON C6_FILIAL         = D2_FILIAL 
				                AND C6_NUM           = D2_PEDIDO 
				                AND C6_ITEM          = D2_ITEMPV 
				                AND C6_PRODUTO       = D2_COD 
				                AND C6_SERIE         = D2_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD1.D1_DTDIGIT BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39') 
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63)
                            OR TRIM (SC6.C6_TPOPER) IS NULL ) 
			                AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033', '122', '167', '182', '183','195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD2.D2_EMISSAO, 
			                NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1      AS VENDEDOR, 
			                SD2.D2_COD        AS CODIGO 
		                FROM 
			                PRDP11.SD2080 SD2 
			                INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE   = SD2.D2_SERIE 
				                AND SF2.F2_DOC     = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_ = ' ' 
			                LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
				                AND D2_PEDIDO        = C6_NUM 
				                AND D2_ITEMPV        = C6_ITEM 
				                AND D2_COD           = C6_PRODUTO 
				                AND D2_SERIE         = C6_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39') 
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63)
			                OR TRIM (SC6.C6_TPOPER) IS NULL ) 
		                UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD1.D1_DTDIGIT, 
			                NVL ((D1_TOTAL - D1_VALDESC) * -1, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1                          AS VENDEDOR, 
			                SD2.D2_COD                            AS CODIGO 
		                FROM 
			                PRDP11.SD2080 SD2 
			                INNER JOIN PRDP11.SF2080 SF2 ON SF2.F2_FILIAL   = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE   = SD2.D2_SERIE 
				                AND SF2.F2_DOC     = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_ = ' ' 
			                INNER JOIN PRDP11.SD1080 SD1 ON SD1.D_E_L_E_T_                   = ' ' 
				                AND SD1.D1_FILIAL                   = SD2.D2_FILIAL 
				                AND SD1.D1_NFORI                    = SD2.D2_DOC 
				                AND SD1.D1_TIPO                     = 'D' 
				                AND SD1.D1_FORNECE                  = SD2.D2_CLIENTE 
				                AND SD1.D1_LOJA                     = SD2.D2_LOJA 
				                AND SUBSTR (TRIM (SD2.D2_ITEM), -2) = SUBSTR (TRIM (SD1.D1_ITEMORI), -2) 
			                LEFT JOIN PRDP11.SC6080 SC6 ON D2_FILIAL         = C6_FILIAL 
				                AND D2_PEDIDO        = C6_NUM 
				                AND D2_ITEMPV        = C6_ITEM 
				                AND D2_COD           = C6_PRODUTO 
				                AND D2_SERIE         = C6_SERIE 
				                AND SC6.D_E_L_E_T_  = ' ' 
		                WHERE 
			                SD2.D_E_L_E_T_ = ' ' 
			                AND SD1.D1_DTDIGIT BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'),'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			                --AND ( SC6.C6_TPOPER     IN ('01', '15', '19', '16' ,'30', '34','37','39')
                            AND ( SC6.C6_TPOPER      IN ('01', '15', '16', '19' ,'30', '34','37','39','43','50','60',63) 
			                OR TRIM (SC6.C6_TPOPER) IS NULL ) 
			                AND D1_TES NOT          IN ( '258', '280', '029', '253','255', '282', '215', '033','122', '167', '182', '183', '195', '196', '197', '194', '089', '265' ) 
			            UNION ALL 
		                SELECT 
			                SF2.F2_DOC, 
			                SD2.D2_EMISSAO, 
			                NVL (D2_TOTAL, 0) AS VALOR_TOTAL, 
			                SF2.F2_VEND1      AS VENDEDOR, 
			                SD2.D2_COD        AS CODIGO 
		                FROM 
			                PRDP11.SD2100 SD2 
			                INNER JOIN PRDP11.SF2100 SF2 ON SF2.F2_FILIAL     = SD2.D2_FILIAL 
				                AND SF2.F2_SERIE     = SD2.D2_SERIE 
				                AND SF2.F2_DOC       = SD2.D2_DOC 
				                AND SF2.D_E_L_E_T_   = ' ' 
			                WHERE 
				                SD2.D_E_L_E_T_ = ' ' 
				                AND SD2.D2_EMISSAO BETWEEN TO_CHAR(TRUNC(SYSDATE, 'MM'), 'YYYYMMDD') AND TO_CHAR(SYSDATE, 'YYYYMMDD') 
			        ) RESULTADO_VENDAS 
			        /*-- PRODUTOS*/ 
			        JOIN PRDP11.SB1030 CAD_PRODUTOS ON CAD_PRODUTOS.B1_FILIAL    = ' ' 
				        AND CAD_PRODUTOS.B1_COD      = RESULTADO_VENDAS.CODIGO 
				        AND CAD_PRODUTOS.D_E_L_E_T_ = ' ' 
	        WHERE 
		        CAD_PRODUTOS.B1_XCATALO IN (:" + String.Join(", :", parametros.Keys) + @") ";

            // parametros supplies the values for the names written into the IN list. For three
            // items, the text reads IN (:CATALOGO0, :CATALOGO1, :CATALOGO2), so catalog values
            // never become part of the SQL text itself.
            var dt = (DataTable)GenericDataBaseOracle.ExecuterCommandOracle(strOCL, CommandType.Text, parametros);

            // A fresh view-model holds the single total that this method returns.
            VW_VENDAS_FATURADAS vwVendasFaturadas = new VW_VENDAS_FATURADAS();
            // An aggregate without GROUP BY yields exactly one row, and NVL turns an empty sum
            // into 0, so Rows[0] exists whenever the query succeeds. The {0:c} format renders the
            // number as currency in the current thread culture, so symbols and separators depend
            // on the server's settings.
            vwVendasFaturadas.VENDAS_FATURADAS = String.Format("{0:c}", dt.Rows[0]["VENDAS_FATURADAS"]);
            // The total goes into a list because the method's return type is an IEnumerable, even
            // though it always holds one item.
            listResult.Add(vwVendasFaturadas);

            // Callers get a one-element sequence and read VENDAS_FATURADAS from its only item.
            return listResult;

        }

        /// <summary>
        /// Each DBoracol instance creates its own DBConnection when it is constructed.
        /// </summary>
        public DBConnection DbConnection = new DBConnection();
        /// <summary>
        /// All three seller views use this instance for post-processing. It is created with the
        /// DBoracol, so each query object has its own rules object.
        /// </summary>
        public RegrasNegocioADM regrasComerciais = new RegrasNegocioADM();

    }
}
