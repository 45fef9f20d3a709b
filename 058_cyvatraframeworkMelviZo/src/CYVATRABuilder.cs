/*
 * Creates a COM object from a class name through late binding. Unless the requested class type is
 * coOuter, it then calls the object's Construct method with the current session string and the
 * class type. Any failure is reported through GenError on the shared MelviZo instance, and the
 * result stays null.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo {
	public class CYVATRABuilder {
		private MelviZo cSys;
		public CYVATRABuilder(ref MelviZo pSys)
		{
			this.cSys = pSys;
		}
		public  object NewObject(string pClass, MelviZo.enClassType pClassType) {
			object NewObject = default;
			object oClass = null;
			string vAux = null;
			try {
				// vAux holds the last step reached, so an error message says where it failed, e.g.
				// "Construct" followed by the exception text.
				vAux = "Entrou Try";
				if (Operators.CompareString(Strings.Trim(pClass), "", false) == 0) {
					cSys.GenError("", "", "O parâmetro componente não foi informado");
				}
				if (oClass == null) {
					vAux = "CreateObject (" + pClass + ")";
					oClass = RuntimeHelpers.GetObjectValue(Interaction.CreateObject(pClass, ""));
					if (pClassType != MelviZo.enClassType.coOuter){
						vAux = "Construct";
						CYVATRASession vSession = cSys.Session;
						object[] Args = { vSession.Session, pClassType };
						// Both arguments are passed by reference, so a session string that
						// Construct changes is written back to the session after the call.
						bool[] CopyBackExec = { true, true };
						NewLateBinding.LateCall(oClass, null, "Construct", Args, null, null, CopyBackExec, true);
						if (CopyBackExec[0]) {
							vSession.Session = (string) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[0]), typeof(string));
						}
						if (CopyBackExec[1]) {
							pClassType = (MelviZo.enClassType) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[1]), typeof(MelviZo.enClassType));
						}
					}
				}
				NewObject = oClass;
			}catch (Exception exception1) {
				ProjectData.SetProjectError(exception1);
				vAux = vAux + exception1.Message;
				cSys.GenError("", "", "Erro criando o objeto (" + pClass + "): " + vAux);
				ProjectData.ClearProjectError();
			}
			return NewObject;
		}
	}
}
