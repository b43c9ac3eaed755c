/*
 * Runs a monthly pass for the current school cycle and center that creates and reprices payment
 * rows in referencias for students with adeudos, then stamps each new row with a generated
 * reference string. Clicking Procesar checks procesos_centros for this month's 'X' and 'Y' rows
 * and reads the current month's agenda row, then picks the first pass (lvl 1, inline), the second
 * pass (lvl 2, through proceso10) or a message. Both passes walk alumnos rows, insert missing rows
 * with INSERT ... SELECT over agenda months, mark rows before the current agenda entry as
 * 'Extemporánea', and call genera_ref, which computes and stores the reference string with two
 * weighted checksums. A successful pass inserts its 'X' or 'Y' row so that later clicks in the
 * same month take another branch. Every method shares the query field and the result-holder
 * fields, and objFrmmain must be assigned before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace Ixraro.Movimientos
{
	//----------------------------------------
    public class frmProcesar_referencias : System.Windows.Forms.Form
	{
		//Declaración de Variables
		public frmPrincipalmenu objFrmmain			= null;
		/// <summary>
		/// MySelect is reused for unrelated lookups (procesos_centros, planes, agenda, referencias)
		/// within one click, so each use reads it right after the query that filled it.
		/// </summary>
		private clsGlobal.SelectRM MySelect = null;
		/// <summary>
		/// MyAlumnos holds the student list that the outer loop walks; genera_ref does not reassign
		/// it, so row index i stays valid across genera_ref calls.
		/// </summary>
		private clsGlobal.SelectRM MyAlumnos = null;
        /// <summary>
        /// MyAgenda holds the current month's agenda row (tipo_agenda 'm', numero = month(now())),
        /// which supplies idagenda, pago_descuento and fecha_final.
        /// </summary>
        private clsGlobal.SelectRM MyAgenda = null;
        /// <summary>
        /// MyInsert receives the result of the INSERT ... SELECT run through SelectMQ; it is kept
        /// only to check it for an error.
        /// </summary>
        private clsGlobal.SelectRM MyInsert = null;
        /// <summary>
        /// MyReferencia holds the rows genera_ref is about to stamp; it is separate from the loop
        /// holders so stamping does not disturb them.
        /// </summary>
        private clsGlobal.SelectRM MyReferencia = null;
        /// <summary>
        /// MyUpdate is overwritten by every UPDATE in the repricing loops and in genera_ref; only
        /// its error state is read.
        /// </summary>
        private clsGlobal.SelectRM MyUpdate = null;
        /// <summary>
        /// MyNow holds the database server's now(), so date comparisons use the server clock rather
        /// than the local machine's.
        /// </summary>
        private clsGlobal.SelectRM MyNow = null;
        /// <summary>
        /// Myciclo_ref holds the student's active idtipo 21 rows ordered by vigencia, read before
        /// any insert; the later Rows.Count == 0 test still sees this pre-insert result.
        /// </summary>
        private clsGlobal.SelectRM Myciclo_ref = null;
        /// <summary>
        /// MyCostos_ref re-reads the same reference list after the insert, through conexion_local,
        /// so the new rows can be repriced.
        /// </summary>
        private clsGlobal.SelectRM MyCostos_ref = null;
        /// <summary>
        /// MyDescuento holds the student's descuentos row with status other than 2; its
        /// descuento_col drives the discounted importe.
        /// </summary>
        private clsGlobal.SelectRM MyDescuento = null;
        /// <summary>
        /// MySemanas receives the result of the 'Descuento' insert and is used only for the error
        /// check.
        /// </summary>
        private clsGlobal.SelectRM MySemanas = null;
		/// <summary>
		/// SQL text shared by every method; genera_ref overwrites it, so each step builds its
		/// statement immediately before calling SelectMQ.
		/// </summary>
		private string query = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraPrinting.PrintingSystem impresion;
        private DevExpress.XtraPrinting.Link link1;
        /// <summary>
        /// Single open instance handed out by GetChildInstance and cleared in the Closed handler.
        /// </summary>
        private static frmProcesar_referencias m_frmProcesar_referencias;

        /// <summary>
        /// Returns the existing form and focuses it, or creates a new one if none is open; the
        /// caller still has to set objFrmmain before showing a newly created form.
        /// </summary>
        public static frmProcesar_referencias GetChildInstance()
        {
			if (m_frmProcesar_referencias == null)
                m_frmProcesar_referencias = new frmProcesar_referencias();
			else
                m_frmProcesar_referencias.Focus();
            return m_frmProcesar_referencias;
        }

		//-----------------------------------------------

		private System.ComponentModel.IContainer components = null;
		//--------------------
		public frmProcesar_referencias()
		{
			// Besides building the controls, this wires the Load, Closed and button Click
			// handlers, so none of them run without it.
			InitializeComponent();
		}
		//------------------------------------
        private void frmProcesar_referencias_Load(object sender, System.EventArgs e)
        {
            // Shows the main form's working date in the disabled date box; throws if objFrmmain is
            // still null or nFecha cannot be converted to a date.
            txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        }
		//------------------------------------
        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            // These locals carry one student row's values through the loop body and are reassigned
            // at the start of each iteration.
            int ADEUDOS = 0;
            DateTime FECHA, FECHA_FINAL;
            string ICLG = null;
            string IPLN = null;
            string ITP = null;
            string CLAVE = null;
            string IDCSC = null;
            int PEDIENTES = 0;
            int ULTIMO_MES = 0;
            int PROX_MES = 0;
            decimal IMP = 0;
            decimal IMP_RECARGO = 0;
            decimal IMP_ATRAZO = 0;
            // Chosen pass: 1 for the first pass, 2 for the second, and 0 (the default message)
            // when neither applies.
            int lvl = 0;
            // PROCESO is the idagenda of the current month's agenda row; reference rows with a
            // lower idagenda count as overdue.
            int PROCESO = 0;
            // NUMERO holds the vigencia date as "yyyy-MM-dd" and is written into the repriced
            // rows.
            string NUMERO;
            Boolean procesado = false;

            // Looks for this month's 'X' row for the center, meaning the first pass has already
            // run.
            query = "select * from procesos_centros where tipo_proceso='X' and idtbcentros = " + objFrmmain.nidtbCentros + " and month(fecha)=month(now()) and anio=year(now())";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // When Checar.Error_Query reports true, the handler stops and nothing is changed.
            if (Checar.Error_Query(MySelect)) { return; }
                    // With no 'X' row the first pass is chosen whatever the date; the date test
                    // below applies only once 'X' exists.
                    if (MySelect.Table.Rows.Count == 0)
                    {
                        lvl = 1;
                    }
                    else
                    {
                        query = "select now() as hoy";
                        MyNow = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        // Reads now() from the database server, so the comparison with
                        // pago_descuento uses server time.
                        FECHA = Convert.ToDateTime(MyNow.Table.Rows[0]["hoy"].ToString());

                        query = "select * from agenda where idciclo_escolar = "+objFrmmain.nidCiclo_esc+" and numero=month(now()) and tipo_agenda='m'";
                        MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyAgenda)) { return; }
                        // Rows[0] assumes an agenda row exists for this cycle and month; if none
                        // does, this throws.
                        FECHA_FINAL = Convert.ToDateTime(MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
                        PROCESO = Convert.ToInt32(MyAgenda.Table.Rows[0]["idagenda"].ToString());

                        // For example, with pago_descuento on the 10th, a click on the 12th
                        // continues toward the second pass, while a click on the 8th shows the
                        // message and returns.
                        if (FECHA > FECHA_FINAL)
                        {
                            NUMERO = Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");
                            // Only when no 'Y' row exists this month does lvl become 2; otherwise
                            // it stays 0 and the default message is shown.
                            query = "select * from procesos_centros where tipo_proceso='Y' and idtbcentros = " + objFrmmain.nidtbCentros + " and month(fecha)=month(now()) and anio=year(now())";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }
                            if (MySelect.Table.Rows.Count == 0)
                            {
                                lvl = 2;
                            }
                        }
                        else
                        {
                            // The discount period is still open, so the second pass is refused and
                            // nothing is written.
                            MessageBox.Show("Periodo de Descuento vigente... Verifique", "Proceso de Referencias con Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
            // lvl 1 runs the first pass inline, lvl 2 delegates to proceso10, and 0 reports that
            // the work was already done.
            switch (lvl)
            {
                  case 1:

                        //VERIFICA FECHA AGENDA y PROCESO
            query = "select * from agenda where idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and numero=month(now()) and tipo_agenda='m'";
                        MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyAgenda)) { return; }
                        // In this pass NUMERO is always the pago_descuento date, with no
                        // comparison to today, and it becomes the vigencia of the rows marked
                        // 'Extemporánea' below.
                        PROCESO = Convert.ToInt32(MyAgenda.Table.Rows[0]["idagenda"].ToString());
                        NUMERO = Convert.ToDateTime(MyAgenda.Table.Rows[0]["pago_descuento"].ToString()).ToString("yyyy-MM-dd");

            		//Selecciona lista de alumnos
            query = "select * from alumnos where status=1 and idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and idtbcentros = " + objFrmmain.nidtbCentros + " and adeudos < -1";
                        // Only students with adeudos below -1 are included; for example, -1 is
                        // skipped and -2 is processed. proceso10 uses < 0 instead.
                        MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyAlumnos)) { return; }

              // Each student is handled independently, but any failed query returns from the whole
              // handler, which skips the 'X' insert at the end.
              for(int i=0 ;i<MyAlumnos.Table.Rows.Count; i++)
              {

            CLAVE    = MyAlumnos.Table.Rows[i]["clave"].ToString();
                        ICLG     = MyAlumnos.Table.Rows[i]["idgrupos"].ToString();
            ITP      = MyAlumnos.Table.Rows[i]["idtipo"].ToString();
            PEDIENTES= Convert.ToInt32(MyAlumnos.Table.Rows[i]["pagos_pendientes"].ToString());
            ULTIMO_MES = Convert.ToInt32(MyAlumnos.Table.Rows[i]["mes_ultimo_pago"].ToString());
            IPLN       = MyAlumnos.Table.Rows[i]["idplanes"].ToString();
            IDCSC      = MyAlumnos.Table.Rows[i]["idciclo_escolar"].ToString();
            IMP        = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString());
            IMP_RECARGO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_recargo"].ToString());
            IMP_ATRAZO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_atrazo"].ToString());
            ADEUDOS = Convert.ToInt32(MyAlumnos.Table.Rows[i]["adeudos"].ToString());
            // Turns adeudos into a positive count minus one; for example, -3 becomes 2.
            ADEUDOS = (ADEUDOS * -1)-1;

            // Month after the last paid one, wrapping December: 12 gives 1 and 4 gives 5.
            if (ULTIMO_MES == 12)
            {
                PROX_MES = 1;
            }
            else
            {
                PROX_MES = ULTIMO_MES + 1;
            }

			//VERIFICAR REFERENCIAS

            query = "select * from referencias where idtipo=21 and status=1 and clave='"+MySqlHelper.EscapeString(CLAVE)+"' order by vigencia";
            // Reads the student's active idtipo 21 rows, earliest vigencia first; this count
            // decides between the two branches below.
            Myciclo_ref = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(Myciclo_ref)) { return; }

            // A student who already has rows goes through this branch, and one with none goes
            // through the branch at the later Rows.Count == 0 test; the count is not re-read, so
            // the two never both run.
            if (Myciclo_ref.Table.Rows.Count > 0)
            {

                          // Compares the earliest row's semana with PROX_MES; when they are equal,
                          // the student is left untouched.
                          if (PROX_MES == Convert.ToInt32(Myciclo_ref.Table.Rows[0]["semana"].ToString()))
                            {

                            }
                            else
                            {

                            // Inserts one 'Colg. Normal' row at importe IMP for each 'm' agenda
                            // row of the cycle, from the agenda row whose numero is PROX_MES up
                            // to, but not including, PROCESO. For example, start idagenda 5 and
                            // PROCESO 8 give rows 5, 6 and 7. The subquery must return exactly one
                            // agenda row.
                            query = "insert referencias (select '', a.idagenda, '"+objFrmmain.nidtbCentros+"' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Colg. Normal',0,21, a.numero, a.anio, a.pago_descuento, " + IMP + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' and a.idciclo_escolar="+objFrmmain.nidCiclo_esc+" and a.idagenda < "+PROCESO+" order by idagenda)";
                            MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyInsert)) { return; }

                            int idrefvsa = 0;
                            query = "select * from referencias where idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(CLAVE) + "' order by vigencia";
                            // Re-reads all active rows for the student, including those just
                            // inserted, through conexion_local.
                            MyCostos_ref = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MyCostos_ref)) { return; }

                            int IDAGE = 0; 
                            for (int j=0;j<MyCostos_ref.Table.Rows.Count;j++)
                            {

                                IDAGE = Convert.ToInt32(MyCostos_ref.Table.Rows[j]["idagenda"].ToString());

                                idrefvsa = int.Parse(MyCostos_ref.Table.Rows[j]["idreferencia"].ToString());
                                // Every row before the current agenda entry becomes 'Extemporánea'
                                // with importe_atrazo and vigencia NUMERO; every row inserted just
                                // above meets this test, because the insert stops below PROCESO.
                                if (IDAGE < PROCESO)
                                {
                                    query = "update referencias set tipo_referencia='Extemporánea', importe ='"+ IMP_ATRAZO+ "', vigencia = '"+NUMERO+ "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                    MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                    if (Checar.Error_Query(MyUpdate)) { return; }
                                }
                            }

                        // Stamps the rows of this student whose referencia is still empty.
                        genera_ref(CLAVE);

                        }

            }

            // Students with no active reference rows get their first set here, but only if
            // pagos_pendientes is above zero.
            if (Myciclo_ref.Table.Rows.Count == 0)
            {      
				// Re-reads the same row i, so these values match those read at the top of the
				// iteration.
				ICLG = MyAlumnos.Table.Rows[i]["idgrupos"].ToString();
                ITP = MyAlumnos.Table.Rows[i]["idtipo"].ToString();
                PEDIENTES = Convert.ToInt32(MyAlumnos.Table.Rows[i]["pagos_pendientes"].ToString());
                ULTIMO_MES = Convert.ToInt32(MyAlumnos.Table.Rows[i]["mes_ultimo_pago"].ToString());
                IPLN = MyAlumnos.Table.Rows[i]["idplanes"].ToString();
                IMP = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString());
                IMP_RECARGO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_recargo"].ToString());
                IMP_ATRAZO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_atrazo"].ToString());
                
                if (ULTIMO_MES == 12)
                {
                    PROX_MES = 1;
                }
                else
                {
                    PROX_MES = ULTIMO_MES + 1;
                }

                    //NO ESTA GENERADA

                    if (PEDIENTES > 0)
                    {
                    //VERIFICA LA SEMANA DE INICIO
                        query = "select descuento_col,descuento_ins, status from descuentos where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and clave='" + MySqlHelper.EscapeString(CLAVE) + "' and status <> 2";
                        // This result is used without the Checar.Error_Query test that follows
                        // most other queries.
                        MyDescuento = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                        decimal DESC = 0;
                        // DESC is taken only when a row exists and descuento_col is positive;
                        // otherwise it stays 0 and the full importe is used.
                        if (MyDescuento.Table.Rows.Count > 0 && Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString()) > 0)
                        {
                            DESC = Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString());
                        }

                        query = "select * from planes where idplanes='" + MySqlHelper.EscapeString(IPLN) + "'";
                        // The planes row must exist, because Rows[0] is read without a count
                        // check.
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        string MES_INICIO = MySelect.Table.Rows[0]["mes_inicio"].ToString();
                        string ULTIMOMES = MySelect.Table.Rows[0]["ultimo_mes_pago"].ToString();
                        string TP_PLAN = MySelect.Table.Rows[0]["idtipo"].ToString();
                        query = "select now() as hoy";
                        MyNow = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        // Refreshes the server time used to choose the vigencia and the recargo
                        // below.
                        FECHA = Convert.ToDateTime(MyNow.Table.Rows[0]["hoy"].ToString());

                        query = "select * from agenda where idciclo_escolar="+ objFrmmain.nidCiclo_esc + " and numero= month(now()) and tipo_agenda='m'";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                        // PROCESO is refreshed from the current month's agenda row through
                        // conexion_local.
                        PROCESO = Convert.ToInt32(MySelect.Table.Rows[0]["idagenda"].ToString());
                        FECHA_FINAL = Convert.ToDateTime(MySelect.Table.Rows[0]["pago_descuento"].ToString());
                        // After pago_descuento has passed, the vigencia becomes fecha_final;
                        // before that, it is pago_descuento itself.
                        if (FECHA > FECHA_FINAL)
                        {
                            NUMERO = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            NUMERO = FECHA_FINAL.ToString("yyyy-MM-dd");
                        }

                        query = "select * from agenda where idciclo_escolar="+ objFrmmain.nidCiclo_esc + " and numero='" + MySqlHelper.EscapeString(ULTIMOMES) + "' and tipo_agenda='m'";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                        // IDAID is the idagenda of the plan's last payment month; it bounds the
                        // general insert below.
                        string IDAID = MySelect.Table.Rows[0]["idagenda"].ToString();

                        // Plan idtipo "14" inserts only the first agenda row from PROX_MES onward,
                        // "15" inserts the first two, and any other type inserts every row through
                        // IDAID. For example, a start at idagenda 5 with IDAID 9 gives five rows.
                        if (TP_PLAN == "14")
                        {
                        // Importe is IMP less IMP times DESC; for example, IMP 1000 with DESC 0.1
                        // gives 900.
                        query = "insert referencias (select '', a.idagenda, '"+objFrmmain.nidtbCentros+"' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP-(IMP*DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 1)";
                        }
                        else if (TP_PLAN == "15")
                        {
                        query = "insert referencias (select '', a.idagenda, '"+objFrmmain.nidtbCentros+"' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP - (IMP * DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 2)";
                        }
                        else
                        {
						query = "insert referencias (select '', a.idagenda, '"+objFrmmain.nidtbCentros+"' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP-(IMP*DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' and a.idciclo_escolar="+objFrmmain.nidCiclo_esc+" and a.idagenda <= '"+MySqlHelper.EscapeString(IDAID)+"' order by idagenda)";
						}
						//-------------------------------------------

                        MySemanas = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                        // On a failed insert the handler returns before repricing or stamping this
                        // student.
                        if (Checar.Error_Query(MySemanas)) { return; }

                        int idrefvsa = 0;
                        query = "select * from referencias where idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(CLAVE) + "' order by vigencia";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                        if (Checar.Error_Query(MySelect)) { return; }
                        int IDAGE = 0;
                        // Reprices the student's rows; rows after the current agenda entry keep
                        // their inserted 'Descuento' importe.
                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                        {
                            IDAGE = Convert.ToInt32(MySelect.Table.Rows[j]["idagenda"].ToString());

                            idrefvsa = int.Parse(MySelect.Table.Rows[j]["idreferencia"].ToString());
                            // Rows before the current month become 'Extemporánea' at
                            // importe_atrazo with vigencia NUMERO.
                            if (IDAGE < PROCESO)
                            {
                                query = "update referencias set tipo_referencia='Extemporánea', importe ='" + IMP_ATRAZO + "', vigencia = '" + NUMERO + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                if (Checar.Error_Query(MyUpdate)) { return; }
                            }
                            else
                            {
                                // The current month's row switches to 'Colg. Normal' at
                                // importe_recargo only once pago_descuento has passed; before that
                                // it keeps the discounted importe.
                                if (IDAGE == PROCESO && FECHA > FECHA_FINAL)
                                {
                                    query = "update referencias set tipo_referencia='Colg. Normal', importe ='" + IMP_RECARGO + "', vigencia = '" + NUMERO + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                    MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                    if (Checar.Error_Query(MyUpdate)) { return; }
                                }
                            }
                        }
                    // Runs only for students who had pagos_pendientes, after their rows were
                    // inserted and repriced.
                    genera_ref(CLAVE);
                    }
                    
                }

              }
                        //---------------------------------------

                        query = "insert into procesos_centros (idtbcentros,fecha,procesado,semana,anio,bajas_inicio,tipo_proceso,last_update) values(" + objFrmmain.nidtbCentros + ",now(),'S',month(now()),year(now()),0,'X',now())";
                        // Marks the first pass done for this month; an early return above skips
                        // this insert, so the pass can run again on a later click.
                        objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        MessageBox.Show("Proceso Realizado Correctamente !!!", "Proceso de Generar Referencias ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        break;
                // Repeats the date and 'Y' checks made before the switch, so proceso10 runs only
                // after pago_descuento and only once per month.
                case 2:
                        query = "select now() as hoy";
                        MyNow = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        FECHA = Convert.ToDateTime(MyNow.Table.Rows[0]["hoy"].ToString());

                        query = "select * from agenda where idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and numero=month(now()) and tipo_agenda='m'";
                        MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyAgenda)) { return; }
                        FECHA_FINAL = Convert.ToDateTime(MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
                        PROCESO = Convert.ToInt32(MyAgenda.Table.Rows[0]["idagenda"].ToString());

                        // When pago_descuento has not passed, the case ends without any message.
                        if (FECHA > FECHA_FINAL)
                        {
                            NUMERO = Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");

                            query = "select * from procesos_centros where tipo_proceso='Y' and idtbcentros = " + objFrmmain.nidtbCentros + " and month(fecha)=month(now()) and anio=year(now())";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }
                            if (MySelect.Table.Rows.Count == 0)
                            {
                                // NUMERO passed here is fecha_final, which proceso10 uses as the
                                // vigencia for repriced rows.
                                procesado = proceso10(PROCESO, NUMERO);
                                if (procesado == true)
                                {
                                    // The 'Y' row is written only when proceso10 returns true, so
                                    // any failure leaves the second pass open for another try.
                                    query = "insert into procesos_centros (idtbcentros,fecha,procesado,semana,anio,bajas_inicio,tipo_proceso,last_update) values(" + objFrmmain.nidtbCentros + ",now(),'S',month(now()),year(now()),0,'Y',now())";
                                    objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                    MessageBox.Show("Proceso Realizado Correctamente !!!", "Proceso de Generar Referencias ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        break;
				default:
                        // Reached when 'X' exists, the discount date has passed, and 'Y' already
                        // exists this month.
                        MessageBox.Show("Ya fue Realizado el Proceso... Verifique", "Proceso de Referencias con Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
             }
		}
		//------------------------------------
        private Boolean proceso10(int nidagenda_Actual,string nfecha_descuento)
        {
            // proceso10 runs the second pass over students with any negative adeudos. It returns
            // false at the first failed checked query and true after the whole list.
            // nidagenda_Actual is the current agenda idagenda, and nfecha_descuento is the
            // vigencia written into repriced rows.
            string CLAVE, ICLG, ITP, IDCSC, IPLN;
            int ADEUDOS = 0;
            int i =0;
            int PEDIENTES = 0;
            int ULTIMO_MES = 0;
            int PROX_MES = 0;
            decimal IMP, IMP_RECARGO, IMP_ATRAZO;

            // adeudos < 0 also includes students at -1, whom the first pass skipped.
            query = "select * from alumnos where status=1 and idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and idtbcentros = " + objFrmmain.nidtbCentros + " and adeudos < 0";
            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos)) { return false;  }
            else
            {
                for (i = 0; i < MyAlumnos.Table.Rows.Count; i++)
                {

                    CLAVE = MyAlumnos.Table.Rows[i]["clave"].ToString();
                    ICLG = MyAlumnos.Table.Rows[i]["idgrupos"].ToString();
                    ITP = MyAlumnos.Table.Rows[i]["idtipo"].ToString();
                    IDCSC = MyAlumnos.Table.Rows[i]["idciclo_escolar"].ToString();
                    PEDIENTES = Convert.ToInt32(MyAlumnos.Table.Rows[i]["pagos_pendientes"].ToString());
                    ULTIMO_MES = Convert.ToInt32(MyAlumnos.Table.Rows[i]["mes_ultimo_pago"].ToString());
                    IPLN = MyAlumnos.Table.Rows[i]["idplanes"].ToString();
                    IMP = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString());
                    IMP_RECARGO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_recargo"].ToString());
                    IMP_ATRAZO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_atrazo"].ToString());
                    ADEUDOS = Convert.ToInt32(MyAlumnos.Table.Rows[i]["adeudos"].ToString());
                    // Plain sign change here; for example, -3 becomes 3, with no minus one as in
                    // the first pass.
                    ADEUDOS = (ADEUDOS * -1);

                    if (ULTIMO_MES == 12)
                    {
                        PROX_MES = 1;
                    }
                    else
                    {
                        PROX_MES = ULTIMO_MES + 1;
                    }

                    //VERIFICAR REFERENCIAS

                    query = "select * from referencias where idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(CLAVE) + "' order by vigencia";
                    Myciclo_ref = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(Myciclo_ref)) {return false; }

                    if (Myciclo_ref.Table.Rows.Count > 0)
                    {

                        // Equal semana and PROX_MES leave this student's existing rows unchanged.
                        if (PROX_MES == Convert.ToInt32(Myciclo_ref.Table.Rows[0]["semana"].ToString()))
                        {

                        }
                        else
                        {

                            // Unlike the first pass, this uses <=, so the current agenda month
                            // also gets a 'Colg. Normal' row. For example, start 5 and current 8
                            // give rows 5 through 8.
                            query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Colg. Normal',0,21, a.numero, a.anio, a.pago_descuento, " + IMP + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' and a.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and a.idagenda <= " + nidagenda_Actual + " order by idagenda)";
                            MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyInsert)) {return false; }

                            int idrefvsa = 0;
                            query = "select * from referencias where idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(CLAVE) + "' order by vigencia";
                            MyCostos_ref = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MyCostos_ref)) { return false; }
                            int IDAGE = 0;
                            for (int j = 0; j < MyCostos_ref.Table.Rows.Count; j++)
                            {

                                IDAGE = Convert.ToInt32(MyCostos_ref.Table.Rows[j]["idagenda"].ToString());

                                idrefvsa = int.Parse(MyCostos_ref.Table.Rows[j]["idreferencia"].ToString());
                                
                                // Months before the current one are repriced to 'Extemporánea' at
                                // importe_atrazo.
                                if (IDAGE < nidagenda_Actual)
                                {
                                    query = "update referencias set tipo_referencia='Extemporánea', importe ='" + IMP_ATRAZO + "', vigencia = '" + nfecha_descuento + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                    MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                    if (Checar.Error_Query(MyUpdate)) {  return false;  }
                                }
                                else { if (IDAGE == nidagenda_Actual) { 
                                        // The current month's row is set to importe_recargo with
                                        // no date check here, because the caller invokes proceso10
                                        // only after pago_descuento has passed.
                                        query = "update referencias set tipo_referencia='Colg. Normal', importe ='" + IMP_RECARGO + "', vigencia = '" + nfecha_descuento + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                        MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                        if (Checar.Error_Query(MyUpdate)) { return false; }
                                        
                                    }
                                }
                            }

                            // Stamps any row of this student that still has an empty referencia.
                            genera_ref(CLAVE);

                        }

                    }

                    // Uses the count read before the insert, so students handled above never reach
                    // this branch.
                    if (Myciclo_ref.Table.Rows.Count == 0)
                    {
                        ICLG        = MyAlumnos.Table.Rows[i]["idgrupos"].ToString();
                        ITP         = MyAlumnos.Table.Rows[i]["idtipo"].ToString();
                        PEDIENTES   = Convert.ToInt32(MyAlumnos.Table.Rows[i]["pagos_pendientes"].ToString());
                        ULTIMO_MES  = Convert.ToInt32(MyAlumnos.Table.Rows[i]["mes_ultimo_pago"].ToString());
                        IPLN        = MyAlumnos.Table.Rows[i]["idplanes"].ToString();
                        IMP         = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString());
                        IMP_RECARGO = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_recargo"].ToString());
                        IMP_ATRAZO  = Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe_atrazo"].ToString());

                        if (ULTIMO_MES == 12)
                        {
                            PROX_MES = 1;
                        }
                        else
                        {
                            PROX_MES = ULTIMO_MES + 1;
                        }

                        //NO ESTA GENERADA

                        if (PEDIENTES > 0)
                        {
                            //VERIFICA LA SEMANA DE INICIO
                            query = "select descuento_col,descuento_ins, status from descuentos where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and clave='" + MySqlHelper.EscapeString(CLAVE) + "' and status <> 2";
                            MyDescuento = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            decimal DESC = 0;
                            if (MyDescuento.Table.Rows.Count > 0 && Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString()) > 0)
                            {
                                DESC = Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString());
                            }

                            query = "select * from planes where idplanes='" + MySqlHelper.EscapeString(IPLN) + "'";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            string MES_INICIO = MySelect.Table.Rows[0]["mes_inicio"].ToString();
                            string ULTIMOMES = MySelect.Table.Rows[0]["ultimo_mes_pago"].ToString();
                            string TP_PLAN = MySelect.Table.Rows[0]["idtipo"].ToString();
                            query = "select now() as hoy";
                            MyNow = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            DateTime hoy = Convert.ToDateTime(MyNow.Table.Rows[0]["hoy"].ToString());

                            query = "select * from agenda where idciclo_escolar="+ objFrmmain.nidCiclo_esc + " and numero= month(now()) and tipo_agenda='m'";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            // Overwrites both parameters from the agenda row; the new values stay
                            // in effect for every later student in this loop, in both branches.
                            nidagenda_Actual = Convert.ToInt32(MySelect.Table.Rows[0]["idagenda"].ToString());
                            DateTime FECHA_FINAL = Convert.ToDateTime(MySelect.Table.Rows[0]["pago_descuento"].ToString());
                            // The vigencia is fecha_final after pago_descuento has passed, and
                            // pago_descuento itself otherwise.
                            if (hoy > FECHA_FINAL)
                            {
                                nfecha_descuento = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");
                            }
                            else
                            {
                                nfecha_descuento = FECHA_FINAL.ToString("yyyy-MM-dd");
                            }

                            query = "select * from agenda where idciclo_escolar="+ objFrmmain.nidCiclo_esc + " and numero='" + MySqlHelper.EscapeString(ULTIMOMES) + "' and tipo_agenda='m'";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            string IDAID = MySelect.Table.Rows[0]["idagenda"].ToString();

                            // Same plan split as in the first pass: "14" gives one row, "15" gives
                            // two, and any other type gives every row through IDAID.
                            if (TP_PLAN == "14")
                            {
                                query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP - (IMP * DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 1)";
                            }
                            else if (TP_PLAN == "15")
                            {
                                query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP - (IMP * DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 2)";
                            }
                            else
                                query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + MySqlHelper.EscapeString(CLAVE) + "' as clave, '" + MySqlHelper.EscapeString(ITP) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(ICLG) + "' as idgrupos, '" + objFrmmain.nidCiclo_esc + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (IMP - (IMP * DESC)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + PROX_MES + " and tipo_agenda='m') and a.tipo_agenda = 'm' and a.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and a.idagenda <= '" + MySqlHelper.EscapeString(IDAID) + "' order by idagenda)";

                            // On a failed insert proceso10 returns false, so the caller writes no
                            // 'Y' row.
                            MySemanas = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MySemanas)) {  return false;  }

                            int idrefvsa = 0;
                            query = "select * from referencias where idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(CLAVE) + "' order by vigencia";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MySelect)) { return false; }
                            int IDAGE = 0;
                            for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                            {
                                
                                IDAGE = Convert.ToInt32(MySelect.Table.Rows[j]["idagenda"].ToString());

                                idrefvsa = int.Parse(MySelect.Table.Rows[j]["idreferencia"].ToString());
                                // Earlier months become 'Extemporánea'; the current month gets
                                // importe_recargo only once hoy is past pago_descuento.
                                if (IDAGE < nidagenda_Actual)
                                {
                                    query = "update referencias set tipo_referencia='Extemporánea', importe ='" + IMP_ATRAZO + "', vigencia = '" + nfecha_descuento + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                    MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                    if (Checar.Error_Query(MyUpdate)) { return false; }
                                }
                                else
                                {
                                    if (IDAGE == nidagenda_Actual && hoy > FECHA_FINAL)
                                    {
                                        query = "update referencias set tipo_referencia='Colg. Normal', importe ='" + IMP_RECARGO + "', vigencia = '" + nfecha_descuento + "', last_update=now() where idreferencia='" + idrefvsa + "'";
                                        MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                                        if (Checar.Error_Query(MyUpdate)) { return false;}
                                    }
                                }
                            }
                            // Stamping happens after repricing, so the stamped importe and
                            // vigencia are the final ones.
                            genera_ref(CLAVE);
                        }

                    }

                }

                // Reached only when no checked query failed for any student.
                return true;

            } // CERRAR IF DE ERROR

        }

        /// <summary>
        /// Builds and stores the reference string for each active idtipo 21 row of the student
        /// whose referencia is still empty; rows that already hold a string are left as they are.
        /// </summary>
        private void genera_ref(string nClave)
        {
            // Every occurrence of nLetra is removed from the root below, so what remains has to be
            // digits for the checksum parsing to succeed.
            string LETRA = objFrmmain.nLetra;
            string RAIZ = "";
            string IMPORTE = "0.00";
            string DIAS = "";
            string Ref_cad = "";
            int idpd = 0;
            // The empty-referencia filter limits stamping to rows that have not been stamped yet.
            query = "select * from referencias where referencia = '' and idtipo=21 and status=1 and clave='" + MySqlHelper.EscapeString(nClave) + "'";
            MyReferencia = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyReferencia)) { return; }

            for(int i=0; i<MyReferencia.Table.Rows.Count;i++)
            {
                
            idpd = int.Parse(MyReferencia.Table.Rows[i]["idreferencia"].ToString());
            // The root is clave, then "21", then semana padded to two digits, then the last two
            // digits of anio. For example, clave "123", semana 3 and anio 2015 give "123210315".
            // anio must have at least four characters for Substring to succeed.
            RAIZ = MyReferencia.Table.Rows[i]["clave"].ToString() + "21" + MyReferencia.Table.Rows[i]["semana"].ToString().PadLeft(2,'0') + MyReferencia.Table.Rows[i]["anio"].ToString().Substring(2,2);
            RAIZ = RAIZ.Replace(LETRA, "");
            IMPORTE = MyReferencia.Table.Rows[i]["importe"].ToString();

            // vigencia must parse as a date; a parse failure throws out of the whole click
            // handler.
            DateTime FECHA = DateTime.Parse(MyReferencia.Table.Rows[i]["vigencia"].ToString());
            int Año = FECHA.Year;
            // Day count from the vigencia: (year − 2014) × 372 + (month − 1) × 31 + (day − 1). For
            // example, 2015-03-05 gives 372 + 62 + 4 = 438.
            int dia_año = (Año - 2014) * 372;
            int Mes = FECHA.Month;
            int dia_meses = (Mes - 1) * 31;
            int Día = FECHA.Day;
            int dia_real = Día - 1;
            DIAS = (dia_año + dia_meses + dia_real).ToString();
            // Pads to four digits, so 438 becomes "0438"; a count of 10000 or more keeps all of
            // its digits.
            DIAS = DIAS.PadLeft(4, '0');
            //Modulo 1ra referencia
            int l;
            int modulo;
            int indicadores;
            string resultado;
            // Dropping the dot turns, for example, "1250.00" into "125000", and the check digit is
            // computed on that digit string.
            IMPORTE = IMPORTE.Replace(".", "");
            l = IMPORTE.Length;
            string importeproc = IMPORTE.ToString();
            // Digits are weighted from the right in the repeating cycle 7, 3, 1.
            indicadores = 7;
            int desde = 0, temp = 0, ori = 0;
            string ex = "";
            string s;
            desde = l - 1;
            temp = 0;
            // For "125000", the digits from the right give 0×7 + 0×3 + 0×1 + 5×7 + 2×3 + 1×1 = 42.
            for (int j = 0; j < l; j++)
            {
                ex = importeproc.Substring(desde, 1);
                ori = int.Parse(ex) * indicadores;
                if (indicadores == 7) { indicadores = 3; }
                else if (indicadores == 3) { indicadores = 1; }
                else if (indicadores == 1) { indicadores = 7; }
                desde -= 1;
                temp = temp + ori;
            }
            // Only the last digit of the sum is kept, so 42 gives "2".
            modulo = temp % 10;
            resultado = modulo.ToString();
            // The partial reference is root, day count, the amount check digit, and a fixed "2".
            Ref_cad = RAIZ + DIAS + resultado + "2";

            //Modulo final referencia

            indicadores = 11;
            // The second check covers the whole partial string, weighting digits from the right in
            // the repeating cycle 11, 13, 17, 19, 23.
            l = Ref_cad.Length;
            int i3 = l - 1;
            temp = 0;
            for (int j = 0; j < l; j++)
            {
                ex = Ref_cad.Substring(i3, 1);

                // int.Parse throws if any character is not a digit, including anything left in the
                // root after the nLetra removal.
                ori = int.Parse(ex) * indicadores;
                if (indicadores == 11) { indicadores = 13; }
                else if (indicadores == 13) { indicadores = 17; }
                else if (indicadores == 17) { indicadores = 19; }
                else if (indicadores == 19) { indicadores = 23; }
                else if (indicadores == 23) { indicadores = 11; }
                i3 = i3 - 1;
                temp = temp + ori;
            }
            // The sum modulo 97, plus one, falls in 1 to 97, and PadLeft makes it two characters.
            // For example, a remainder of 4 appends "05".
            modulo = temp % 97;
            modulo = modulo + 1;
            s = modulo.ToString().PadLeft(2, '0');
            Ref_cad = Ref_cad + s;

            // Writes the finished string to this row only; a failed update returns and leaves the
            // remaining rows unstamped.
            query = "update referencias set referencia='" + Ref_cad + "', last_update=now() where idreferencia='" + idpd + "'";
            MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyUpdate)) { return; }
            }

        }
        //---------------------------
        private void cmdsal_Click(object sender, EventArgs e)
        {
            // Closing raises Closed, which clears the static instance before Dispose releases the
            // form.
            this.Close();
			this.Dispose();
		}
		//------------------------------------
		private void frmProcesar_referencias_Closed(object sender, System.EventArgs e)
		{
            // Clearing the static instance lets the next GetChildInstance call build a new form
            // instead of focusing a closed one.
            m_frmProcesar_referencias = null;
        }
		//------------------------------------
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not when the finalizer
			// runs.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


#region Windows Form Designer generated code
		//------------------------------------
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcesar_referencias));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(227, 133);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Referencias con Adeudo";
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.Enabled = false;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(78, 37);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Size = new System.Drawing.Size(112, 20);
            this.txtfecini.TabIndex = 67;
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
            this.cmdsal.Location = new System.Drawing.Point(118, 88);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(22, 88);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 1;
            this.cmdimp.Text = "&Procesar";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Fecha :";
            // 
            // link1
            // 
            this.link1.PrintingSystemBase = null;
            // 
            // frmProcesar_referencias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(227, 133);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProcesar_referencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmProcesar_referencias";
            this.Closed += new System.EventHandler(this.frmProcesar_referencias_Closed);
            this.Load += new System.EventHandler(this.frmProcesar_referencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).EndInit();
            this.ResumeLayout(false);

		}
#endregion
	}
}
