CREATE TABLE IF NOT EXISTS igreja (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(100), cnpj VARCHAR(20), jurisdicao VARCHAR(100), endereco VARCHAR(150), cidade VARCHAR(60));
CREATE TABLE IF NOT EXISTS celula (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(60), lider VARCHAR(100));
CREATE TABLE IF NOT EXISTS membro (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(100), endereco VARCHAR(150), cidade VARCHAR(60), telefone VARCHAR(20), nascimento DATE, data_entrada DATE, celula_id INT, dizimista TINYINT NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS grupo_categoria (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(60));
CREATE TABLE IF NOT EXISTS categoria (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(60), tipo CHAR(1), grupo_id INT, dizimo TINYINT NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS centro_custo (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(60));
CREATE TABLE IF NOT EXISTS conta (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(60), banco VARCHAR(60), agencia VARCHAR(10), numero VARCHAR(20), saldo_inicial DECIMAL(12,2) NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS correntista (id INT PRIMARY KEY AUTO_INCREMENT, nome VARCHAR(100), documento VARCHAR(20), telefone VARCHAR(20));
CREATE TABLE IF NOT EXISTS lancamento (id INT PRIMARY KEY AUTO_INCREMENT, tipo CHAR(1), data DATE, vencimento DATE, valor DECIMAL(12,2), pago TINYINT NOT NULL DEFAULT 0, descricao VARCHAR(150), categoria_id INT, centro_custo_id INT, conta_id INT, membro_id INT NULL, correntista_id INT NULL);
CREATE TABLE IF NOT EXISTS transferencia (id INT PRIMARY KEY AUTO_INCREMENT, data DATE, valor DECIMAL(12,2), conta_origem_id INT, conta_destino_id INT, descricao VARCHAR(150));
CREATE OR REPLACE FUNCTION saldo_conta(p_conta INT, p_data DATE) RETURNS DECIMAL(12,2) READS SQL DATA
RETURN (SELECT saldo_inicial FROM conta WHERE id = p_conta)
    + (SELECT COALESCE(SUM(IF(tipo = 'E', valor, -valor)), 0) FROM lancamento WHERE conta_id = p_conta AND pago = 1 AND data <= p_data)
    + (SELECT COALESCE(SUM(IF(conta_destino_id = p_conta, valor, -valor)), 0) FROM transferencia WHERE p_conta IN (conta_origem_id, conta_destino_id) AND data <= p_data);
