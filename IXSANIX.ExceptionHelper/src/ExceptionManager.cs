using System;
using System.Diagnostics;



namespace IXSANIX.ExceptionHelper
{
    /// <summary>
    /// classe que gerencializa a tratativa da erros ocorridos
    /// </summary>
	public class ExceptionManager
    {
		/// <summary>
		/// constructor para a classe
		/// </summary>
		public ExceptionManager()
		{
		}

		private const string APPLICATION_NAME = "IXSANIX";

       


		/// <summary>
		/// metodo responsavel por gerenciar e gravar os erros
		/// </summary>
		public static void HandleError(Exception oErrors, string sComponentName, string sProcedureName, bool braiseerror)
		{
            LogError(oErrors, sComponentName, sProcedureName);
            // The new exception carries only the message, not the original type or stack trace.
            if (braiseerror)
                throw (new Exception(oErrors.Message));
			
		}

		/// <summary>
		/// metodo que grava o log de erros no log de eventos do Windows
		/// </summary>
		private static void LogError(Exception objErrors, string sComponentName, string sProcedureName)
		{
			string quebradelinha;
			string textoevento;
			string limite;

			// Today holds the date at midnight, so the entry shows no time of day.
			quebradelinha = "\n" + System.DateTime.Today.ToString() + " - "+ sComponentName + ", " + sProcedureName;
			textoevento = quebradelinha
				+ " - "
				+ objErrors.Message;
			limite = "THE EVENT LOG FILE IS FULL";
            // The source is registered under a log of the same name.
            if (!System.Diagnostics.EventLog.Exists(APPLICATION_NAME))
                System.Diagnostics.EventLog.CreateEventSource(APPLICATION_NAME, APPLICATION_NAME);
			try
			{
                EventLog.WriteEntry(APPLICATION_NAME, textoevento);  
				
			}
			catch (Exception e)
			{
				// The full log is recognised only by this text in the error message, compared in
				// upper case so letter case does not matter.
				if (e.Message.ToUpper().IndexOf(limite)>=0)
				{  
					
					try
					{
                        // This clears every entry in the log behind the source and then retries
                        // the write once. Any failure here is swallowed, so logging never throws
                        // to the caller.
                        EventLog obj = new EventLog();
                        obj.Source = APPLICATION_NAME;
                        obj.Clear();
                        EventLog.WriteEntry(APPLICATION_NAME, textoevento);  
					}
					catch 
					{
						
					}
				}
				

			}


		}
	}
}
