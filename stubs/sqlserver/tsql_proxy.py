#!/usr/bin/env python3
"""Stands in for SQL Server's T-SQL parser in front of PostgreSQL: a PostgreSQL wire-protocol proxy
that rewrites the T-SQL shapes PostgreSQL rejects in the SQL text of Query ('Q') and Parse ('P')
messages and passes every other message through unchanged.
Usage: tsql_proxy.py LISTEN_PORT PG_PORT SCHEMA_SQL [-v]   (both ends on 127.0.0.1)"""
import re, socket, struct, sys, threading

I = re.I | re.S
TOKEN = re.compile(r"'(?:[^']|'')*'|/\*.*?\*/|--[^\n]*", re.S)
EMPTY_AS = {'n': "'0'", 'b': "'0'", 't': "'1900-01-01'"}  # what SQL Server makes of '' per column kind
KINDS = {'integer': 'n', 'serial': 'n', 'float8': 'n', 'boolean': 'b', 'timestamp': 't'}
VERBOSE = '-v' in sys.argv
COLS, TEXT = {}, set()


def load_schema(path):
	"""Kinds (number, flag, time) of the columns that are nowhere text, from the CREATE TABLEs."""
	sql = re.sub(r'--[^\n]*', '', open(path).read())
	for _, body in re.findall(r'CREATE TABLE (\w+) \((.*?)\);', sql, re.S):
		for part in split_top(body):
			words = part.split()
			if words[0].upper() != 'PRIMARY':
				kind = KINDS.get(words[1].lower())
				if kind:
					COLS[words[0].lower()] = kind
				else:
					TEXT.add(words[0].lower())
	for name in TEXT:
		COLS.pop(name, None)


def split_top(text):
	"""Splits at the commas outside parentheses."""
	parts, depth, start = [], 0, 0
	for i, ch in enumerate(text):
		depth += (ch == '(') - (ch == ')')
		if ch == ',' and depth == 0:
			parts.append(text[start:i])
			start = i + 1
	parts.append(text[start:])
	return [p.strip() for p in parts]


def rewrite(sql):
	lits = []

	def mask(m):
		if m.group(0)[0] != "'":
			return ' '
		lits.append(m.group(0))
		return '\x01%d\x02' % (len(lits) - 1)
	s = TOKEN.sub(mask, sql)
	empty = '|'.join('\x01%d\x02' % i for i, lit in enumerate(lits) if lit == "''") or '\x00'
	blank = '|'.join('\x01%d\x02' % i for i, lit in enumerate(lits) if lit.strip("' ") == '') or '\x00'

	s = re.sub(r'\bconvert\s*\(\s*datetime\s*,\s*([^()]*?)\s*\)', r'CAST(\1 AS timestamp)', s, flags=I)
	s = re.sub(r'\bDELETE\s+(?!FROM\b)(?=\w)', 'DELETE FROM ', s, flags=I)
	s = re.sub(r'\b(UPDATE\s+\w+\s+SET\b)(.*?)(?=\bWHERE\b|;|\bELSE\b|$)',
		lambda m: m.group(1) + re.sub(r'(^|,)\s*\w+\.(\w+)\s*=', r'\1 \2 =', m.group(2)), s, flags=I)
	# '' compared with or written into a number, flag or time column
	s = re.sub(r'\b(\w+)(\s*(?:=|<>)\s*N?)(%s)' % empty,
		lambda m: m.group(1) + m.group(2) + EMPTY_AS[COLS[m.group(1).lower()]] if m.group(1).lower() in COLS else m.group(0), s, flags=I)

	# SQL Server ignores trailing blanks when it compares text: '' and ' ' are the same empty text
	s = re.sub(r'(\b(?:WHERE|AND|OR|ON)\b|\()(\s*)((?:\w+\.)?(\w+))(\s*(?:=|<>)\s*)N?(%s)' % blank,
		lambda m: m.group(0) if m.group(4).lower() in COLS else m.group(1) + m.group(2) + 'rtrim(' + m.group(3) + ')' + m.group(5) + "''", s, flags=I)

	def insert_values(m):
		cols, vals = split_top(m.group(2)), split_top(m.group(3))
		vals = [EMPTY_AS[COLS[c.lower()]] if re.fullmatch(empty, v) and c.lower() in COLS else v for c, v in zip(cols, vals)]
		return '%s(%s) VALUES (%s)' % (m.group(1), m.group(2), ', '.join(vals))
	s = re.sub(r'(\bINSERT\s+INTO\s+\w+\s*)\(([^()]*)\)\s*VALUES\s*\(((?:[^()]|\([^()]*\))*)\)', insert_values, s, flags=I)

	def if_else(m):
		exists = 'SELECT 1 FROM %s WHERE %s' % (m.group(1), m.group(2))
		ins = m.group(4).rstrip()
		if re.search(r'\)\s*VALUES\s*\(', ins, re.I):
			ins = re.sub(r'\)\s*VALUES\s*\((.*)\)$', lambda v: ') SELECT %s WHERE NOT EXISTS (%s)' % (v.group(1), exists), ins, flags=I)
		else:
			ins += ' AND NOT EXISTS (%s)' % exists
		# one statement (a prepared statement takes no more); its rows count the updated and inserted rows
		return 'WITH u AS (%s RETURNING 1), i AS (%s RETURNING 1) SELECT 1 FROM u UNION ALL SELECT 1 FROM i' % (m.group(3).rstrip(), ins)
	s = re.sub(r'\bIF\s*\(\s*SELECT\s+COUNT\s*\(\s*\*\s*\)\s+FROM\s+(\w+)\s+WHERE\s+([^()]*?)\)\s*>\s*0\s+(UPDATE\b.*?)\bELSE\s+(INSERT\b[^;]*)', if_else, s, flags=I)

	out = re.sub('\x01(\\d+)\x02', lambda m: lits[int(m.group(1))], s)
	if VERBOSE and out != sql:
		print('REWRITE: %r\n     => %r' % (sql, out), file=sys.stderr, flush=True)
	return out


def recvn(sock, n):
	data = b''
	while len(data) < n:
		chunk = sock.recv(n - len(data))
		if not chunk:
			raise EOFError
		data += chunk
	return data


def client_to_server(c, s):
	try:
		while True:  # start-up: refuse SSL/GSS encryption, pass the start-up packet on
			head = recvn(c, 4)
			body = recvn(c, struct.unpack('!I', head)[0] - 4)
			if struct.unpack('!I', body[:4])[0] in (80877103, 80877104):
				c.sendall(b'N')
				continue
			s.sendall(head + body)
			break
		while True:
			kind = recvn(c, 1)
			body = recvn(c, struct.unpack('!I', recvn(c, 4))[0] - 4)
			if kind == b'Q':
				body = rewrite(body[:-1].decode('utf-8', 'surrogateescape')).encode('utf-8', 'surrogateescape') + b'\0'
			elif kind == b'P':
				name, query, rest = body.split(b'\0', 2)
				body = name + b'\0' + rewrite(query.decode('utf-8', 'surrogateescape')).encode('utf-8', 'surrogateescape') + b'\0' + rest
			s.sendall(kind + struct.pack('!I', len(body) + 4) + body)
	except (EOFError, OSError):
		pass
	finally:
		for sock in (c, s):
			try:
				sock.shutdown(socket.SHUT_RDWR)
			except OSError:
				pass


def server_to_client(s, c):
	try:
		while True:
			data = s.recv(65536)
			if not data:
				break
			c.sendall(data)
	except OSError:
		pass
	finally:
		try:
			c.shutdown(socket.SHUT_RDWR)
		except OSError:
			pass


def main():
	load_schema(sys.argv[3])
	listener = socket.create_server(('127.0.0.1', int(sys.argv[1])))
	while True:
		c, _ = listener.accept()
		s = socket.create_connection(('127.0.0.1', int(sys.argv[2])))
		threading.Thread(target=client_to_server, args=(c, s), daemon=True).start()
		threading.Thread(target=server_to_client, args=(s, c), daemon=True).start()


if __name__ == '__main__':
	main()
