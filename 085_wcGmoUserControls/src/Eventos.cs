// Delegados dos eventos de usrSelecionaPaciente; os assinantes (wcGmcAutorizacao, wcGmcNotaFiscal) usam
// os nomes sem namespace e manipuladores sem parâmetros.

public delegate void NewPacienteSelectedEventHandler();

public delegate void PacienteDeselectecEventHandler();
