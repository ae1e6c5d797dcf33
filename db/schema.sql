-- Tables of the judges' program, loaded into an existing database testesfpp<number>.
-- The server runs with lower_case_table_names=1: the code writes "Mensagens" and reads "mensagens".

create table niveis (
  nivelID int not null auto_increment primary key,
  nivelNome varchar(100) not null
);

create table exercicios (
  exercicioID int not null auto_increment primary key,
  exercicioNivelID int not null,
  exercicioNumero int not null,
  exercicioNome varchar(100) not null
);

create table regrasExecucao (
  regrasExecucaoExercicioID int not null,
  regrasExecucaoTexto varchar(500) not null
);

create table criteriosExito (
  criteriosExitoExercicioID int not null,
  criteriosExitoTexto varchar(500) not null
);

create table criteriosBonificacao (
  criteriosBonificacaoExercicioID int not null,
  criteriosBonificacaoTexto varchar(500) not null
);

create table inscricoes (
  inscricaoID int not null auto_increment primary key,
  inscricaoAtletaNome varchar(100) not null,
  inscricaoAtletaClube varchar(100) not null,
  inscricaoNivelID int not null
);

-- One QOE column a judge, NULL until given; the penalty in whole tenths.
create table resultados (
  resultadoInscricaoID int not null,
  resultadoExercicioID int not null,
  resultadoJ1 int null,
  resultadoJ2 int null,
  resultadoJ3 int null,
  resultadoPenalizacao int not null default 0,
  primary key (resultadoInscricaoID, resultadoExercicioID)
);

-- A message is handled for judge J<n> once mensagemokJ<n> is 1.
create table mensagens (
  mensagemID int not null auto_increment primary key,
  mensagemTexto varchar(500) not null,
  mensagemokJ1 int not null default 0,
  mensagemokJ2 int not null default 0,
  mensagemokJ3 int not null default 0
);
